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
}
