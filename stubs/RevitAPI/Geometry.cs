// Stand-in for Revit's API (a host program, not rebuilt): the geometry members the project calls.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsZeroLength() => GetLength() < 1e-9;
        public bool IsAlmostEqualTo(XYZ o) => (this - o).IsZeroLength();

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public enum SetComparisonResult { Disjoint, Overlap }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
    }

    public class IntersectionResultArray : List<IntersectionResult>
    {
    }

    public class Reference
    {
    }

    public class ReferenceArray : List<Reference>
    {
        public int Size => Count;

        public void Append(Reference reference) => Add(reference);
    }

    public abstract class Curve
    {
        private readonly Reference[] _endPointReferences = { new Reference(), new Reference() };

        public abstract XYZ GetEndPoint(int index);

        public Reference GetEndPointReference(int index) => _endPointReferences[index];
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (_end - _start).Normalize();

        public override XYZ GetEndPoint(int index) => index == 0 ? _start : _end;

        /// <summary>
        /// Bound lines only: the point where the two segments meet, if any.
        /// </summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            XYZ d = _end - _start, e = curve.GetEndPoint(1) - curve.GetEndPoint(0), w = curve.GetEndPoint(0) - _start;
            XYZ n = d.CrossProduct(e);
            double nn = n.DotProduct(n);
            if (nn < 1e-18)
            {
                return SetComparisonResult.Disjoint;
            }
            double t = w.CrossProduct(e).DotProduct(n) / nn, s = w.CrossProduct(d).DotProduct(n) / nn;
            XYZ point = _start + d * t;
            if (t < -1e-9 || t > 1 + 1e-9 || s < -1e-9 || s > 1 + 1e-9 || !point.IsAlmostEqualTo(curve.GetEndPoint(0) + e * s))
            {
                return SetComparisonResult.Disjoint;
            }
            resultArray = new IntersectionResultArray { new IntersectionResult { XYZPoint = point } };
            return SetComparisonResult.Overlap;
        }
    }

    public class Transform
    {
        public static Transform Identity { get; } = new Transform { Origin = XYZ.Zero };
        public XYZ Origin { get; private set; }

        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };

        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
        }
    }

    public class Plane
    {
    }
}
