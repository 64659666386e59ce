using Autodesk.Revit.DB;

namespace TalneTor.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start is matched with start and end with end, so a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return x.GetEndPoint(0).IsAlmostEqualTo(y.GetEndPoint(0)) && x.GetEndPoint(1).IsAlmostEqualTo(y.GetEndPoint(1));
        }
    }
}
