/*
 * Lets Revit lines act as hash set or dictionary keys, comparing them with LineUtils and hashing
 * their endpoint text.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TalneTor.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached when reading or formatting an endpoint throws, so the line object's own hash
            // is used.
            return obj.GetHashCode();
        }
    }
}
