using System;
using Autodesk.Revit.UI;
using TalneTor.BimTreeCore.UI.QuickHide.Views;
using TalneTor.BimTreeCore.ViewModels.BIM;

namespace TalneTor.BimTreeCore.UI.QuickHide
{
    /// <summary>
    /// Registers the QuickHide dockable pane at start-up.
    /// </summary>
    public class QuickHideApplication : IExternalApplication
    {
        public static readonly DockablePaneId PaneId = new DockablePaneId(new Guid("3B0E6A52-4C55-4E0B-9A52-2F4C1E7D8A10"));

        public Result OnStartup(UIControlledApplication application)
        {
            var view = new QuickHideMainView();
            // With ParentView set, the model's ViewLoaded runs when the pane's page loads.
            view.SetModel(new QuickHideRepresenterModel { ParentView = view });
            application.RegisterDockablePane(PaneId, "Quick Hide", view);
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
