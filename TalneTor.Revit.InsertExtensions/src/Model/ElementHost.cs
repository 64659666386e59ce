using Autodesk.Revit.DB;

namespace TalneTor.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element around which intersecting elements are searched.
    /// </summary>
    public class ElementHost
    {
        public Element Element { get; }

        public ElementHost(Element element)
        {
            Element = element;
        }
    }
}
