using System;
using System.Windows;
using System.Windows.Controls;

namespace TalneTor.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// A window whose open help tool tip closes when the window moves or resizes.
/// </summary>
public class HelpWindowBase : Window
{
    public ToolTip HelpToolTip { get; set; }

    protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
    {
        CloseHelpToolTip();
    }

    protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        CloseHelpToolTip();
    }

    private void CloseHelpToolTip()
    {
        if (HelpToolTip != null)
        {
            HelpToolTip.IsOpen = false;
        }
    }
}
