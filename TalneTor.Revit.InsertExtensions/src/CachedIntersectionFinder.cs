/*
 * Memoizes the two element searches of the base intersection finder, so each runs at most once per
 * instance. The first call materializes the base result into a list, and every later call returns
 * that same list.
 */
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
    /// Cached lists live for the whole instance, so one instance should serve a single host and
    /// rule context.
    /// </summary>
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        private List<ElementData> _cachedAroundElements;
        private List<ElementDataLight> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        /// <summary>
        /// After the first call, the line, planes and directions passed in are ignored and the
        /// first call's elements are returned. An empty result is still cached, because the field
        /// holds an empty list rather than null; if the base search throws, the field stays null
        /// and the next call searches again.
        /// </summary>
        protected override IEnumerable<ElementData> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections)
                    .ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<ElementDataLight> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // ToList runs any deferred query from the base search now, so later callers do not
                // repeat it.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
