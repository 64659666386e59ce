using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TalneTor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Parallel or opposite vectors are equal.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
	public bool Equals(XYZ vector1, XYZ vector2)
	{
		return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
	}

	public int GetHashCode(XYZ vector)
	{
		// Opposite vectors are turned to one side, so both hash alike.
		var v = vector.Normalize();
		double x = Math.Round(v.X, 6), y = Math.Round(v.Y, 6), z = Math.Round(v.Z, 6);
		if (x < 0 || (x == 0 && (y < 0 || (y == 0 && z < 0))))
		{
			(x, y, z) = (-x, -y, -z);
		}
		// Adding 0.0 turns -0.0 into 0.0, which hashes alike.
		return (x + 0.0, y + 0.0, z + 0.0).GetHashCode();
	}
}
