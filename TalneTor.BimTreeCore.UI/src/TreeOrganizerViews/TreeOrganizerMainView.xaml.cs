/*
 * Runs Preloader.Load before the XAML is built, then wires Loaded and Closing so that a
 * ViewModelBase data context is told when the window first loads and decides whether it may close.
 */
using System.ComponentModel;
using System.Windows;
using TalneTor.Common.UI;
using TalneTor.Wpf.Extensions.Base;
using TalneTor.Wpf.Preload;

namespace TalneTor.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
/// Interaction logic for TreeOrganizerMainView.xaml
/// </summary>
public partial class TreeOrganizerMainView
{
    public TreeOrganizerMainView()
    {
        Preloader.Load();

        Closing += ViewClosing;

        Loaded += MainView_Loaded;

        InitializeComponent();
    }

    /// <summary>
    /// The cast requires DataContext to be a ViewModelBase by the time the window loads, or it
    /// throws.
    /// </summary>
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        WindowStateSettingsHelper.SetFormLocationByMouse(this);
        ((ViewModelBase)DataContext).ViewLoaded();
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var ctx = (ViewModelBase)DataContext;
        if (!ctx.CanClose(null)) { e.Cancel = true; return; }

        ctx.Close -= CloseView;
        ctx.CloseView(true);
    }

    public void CloseView(bool b)
    {
        // DialogResult carries b back to the caller of ShowDialog.
        DialogResult = b;

        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
