using System.ComponentModel;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalneTor.BimTreeCore.ViewModels.BIM;
using TalneTor.Wpf.Extensions.Base;
using TalneTor.Wpf.Preload;

namespace TalneTor.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    /// Interaction logic for QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            Preloader.Load();

            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        /// <summary>
        /// Use it only if you render the view by code, not via explicit.
        /// If you use this method the ViewLoaded method not will be called, you need to call manually.
        /// </summary>
        /// <param name="bimModel"></param>
        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;

            // With ParentView set, ViewLoaded is skipped here; the Loaded handler can still call
            // it once the page loads. Without it, ViewLoaded runs here and the handler is detached.
            if(bimModel.ParentView is null)
            {
                Loaded -= MainView_Loaded;
                bimModel.ViewLoaded();
            }
        }

        // SubscribePage to page loaded.
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // A DataContext of any other type is skipped silently; the handler detaches, so it
            // acts on the first load only.
            if (DataContext is QuickHideRepresenterModel viewModel)
            {
                viewModel.ViewLoaded();
            }

            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var ctx = (ViewModelBaseWithUIValidation)DataContext;
            if (!ctx.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            ctx.Close -= CloseView;
            ctx.CloseView(true);
        }

        private void CloseView(bool b)
        {
            ((ViewModelBase)DataContext).Close -= CloseView;
        }

        /// <summary>
        /// Setup the dockable panel
        /// </summary>
        /// <param name="data"></param>
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            // Revit hosts this page itself as the pane content.
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // Revit's Rectangle takes left, top, right, bottom, so this is a 600 x 420 floating
            // pane with its top-left corner at (100, 100).
            var rect = new Rectangle(100, 100,  100 + 600, 100 + 420);
            data.InitialState.SetFloatingRectangle(rect);
            // The pane stays hidden until it is shown explicitly.
            data.VisibleByDefault = false;
        }
    }
}
