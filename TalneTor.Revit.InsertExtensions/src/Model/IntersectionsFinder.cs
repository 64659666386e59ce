using System;
using System.Collections.Generic;
using System.Linq;
using TalneTor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TalneTor.Revit.InsertExtensions.Model.Base;
using TalneTor.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using ElementData = System.Tuple<Autodesk.Revit.DB.Element, Autodesk.Revit.DB.Transform, Autodesk.Revit.DB.Line, Autodesk.Revit.DB.XYZ, Autodesk.Revit.DB.Line>;
using ElementDataLight = System.Tuple<Autodesk.Revit.DB.Element, Autodesk.Revit.DB.Transform>;

namespace TalneTor.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host that a line meets.
    /// </summary>
    public class IntersectionsFinder
    {
        protected ElementHost _elementHost;
        protected SDRule _rule;
        protected IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<ElementData> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        protected virtual IEnumerable<ElementDataLight> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost);
        }

        /// <summary>
        /// Each element that the line meets, with its location line in the host's coordinates, the
        /// meeting point and the line.
        /// </summary>
        protected virtual IEnumerable<ElementData> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if (element.Location is LocationCurve { Curve: Line line })
                {
                    var elementLine = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
                    if (intersectionLine.Intersect(elementLine, out IntersectionResultArray results) == SetComparisonResult.Overlap)
                    {
                        yield return Tuple.Create(element, transform, elementLine, results[0].XYZPoint, intersectionLine);
                    }
                }
            }
        }
    }
}
