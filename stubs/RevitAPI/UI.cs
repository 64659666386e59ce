// Stand-in for Revit's API (a host program, not rebuilt): the UI members the project calls.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        /// <summary>
        /// No dialog can be shown here: the title and text are written to the console.
        /// </summary>
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }

    public class UIDocument
    {
        public Document Document { get; }
        public View ActiveView { get; set; }

        public UIDocument(Document document)
        {
            Document = document;
        }
    }

    public enum Result { Succeeded, Failed, Cancelled }

    public enum DockPosition { Top, Left, Right, Bottom, Tabbed, Floating }

    public class DockablePaneId
    {
        public DockablePaneId(Guid guid)
        {
        }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public void SetFloatingRectangle(Rectangle rectangle)
        {
        }
    }

    public class DockablePaneProviderData
    {
        public System.Windows.FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    /// <summary>
    /// Registration asks the provider for its pane data at once, as the host does.
    /// </summary>
    public class UIControlledApplication
    {
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            provider.SetupDockablePane(new DockablePaneProviderData());
        }
    }
}
