/*
 * Window for tree organizing with grouping: once loaded it is placed near the mouse and its
 * ViewModelBase data context gets ViewLoaded, and on closing the view model's CanClose decides
 * whether the close goes ahead.
 */
using System.ComponentModel;
using System.Windows;
using TalneTor.Common.UI;
using TalneTor.Wpf.Extensions.Base;
using TalneTor.Wpf.Preload;

namespace TalneTor.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
/// Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
/// </summary>
public partial class TreeOrganizerMainViewWithGrouping
{
    public TreeOrganizerMainViewWithGrouping()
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
        // Removing the handler limits positioning and ViewLoaded to the first load.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var ctx = (ViewModelBase)DataContext;
        // DataContext must be a ViewModelBase here too; a refusal from CanClose cancels the close.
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
