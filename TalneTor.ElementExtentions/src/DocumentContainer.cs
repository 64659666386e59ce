using Autodesk.Revit.UI;

namespace TalneTor.ElementExtentions
{
    public class DocumentContainer
    {
        public UIDocument UiDoc { get; }

        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }
    }
}
