using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TalneTor.BimCore.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
