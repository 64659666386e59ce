/*
 * Code-behind for a WPF window whose lifecycle is driven by its ViewModelBase data context: on
 * first load it sits near the mouse and calls ViewLoaded, and on closing the view model may veto
 * the close.
 */
using System.ComponentModel;
using System.Windows;
using TalneTor.Common.UI;
using TalneTor.Wpf.Extensions.Base;
using TalneTor.Wpf.Preload;

namespace TalneTor.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
/// Interaction logic for ItemsSelectionWindow.xaml
/// </summary>
public partial class ItemsSelectionWindow
{
    public ItemsSelectionWindow()
    {
        Preloader.Load();

        Closing += ViewClosing;

        Loaded += MainView_Loaded;

        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        WindowStateSettingsHelper.SetFormLocationByMouse(this);
        ((ViewModelBase)DataContext).ViewLoaded();
        // Detaching keeps ViewLoaded to a single call even if Loaded fires again.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var ctx = (ViewModelBase)DataContext;
        // A false CanClose cancels the close and leaves the view model untouched.
        if (!ctx.CanClose(null)) { e.Cancel = true; return; }

        ctx.Close -= CloseView;
        ctx.CloseView(true);
    }

    public void CloseView(bool b)
    {
        DialogResult = b;

        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
