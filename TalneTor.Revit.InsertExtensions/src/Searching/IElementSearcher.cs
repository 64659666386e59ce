using System.Collections.Generic;
using TalneTor.Revit.InsertExtensions.Model.Base;
using ElementDataLight = System.Tuple<Autodesk.Revit.DB.Element, Autodesk.Revit.DB.Transform>;

namespace TalneTor.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform into the host's coordinates.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<ElementDataLight> Search(ElementHost elementHost);
    }
}
