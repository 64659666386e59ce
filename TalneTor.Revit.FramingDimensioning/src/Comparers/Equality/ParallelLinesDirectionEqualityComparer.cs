/*
 * Compares Revit lines only by their Direction vectors, passed to a vector comparer created in
 * Initialize, so position and length never affect equality or hashing.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TalneTor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
	private IEqualityComparer<XYZ>? _parallelVectorEqualityComparer = null;

	public ParallelLinesDirectionEqualityComparer()
	{
		Initialize();
	}

	public void Initialize()
	{
		_parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
	}

	public bool Equals(Line? line1, Line? line2)
	{
		return _parallelVectorEqualityComparer!.Equals(line1!.Direction, line2!.Direction);
	}

	public int GetHashCode(Line line)
	{
		// Hashes the same Direction that Equals compares, keeping equal lines' hash codes
		// consistent.
		return _parallelVectorEqualityComparer!.GetHashCode(line.Direction);
	}
}
