/*
 * Holds the curve arrays and orientation flags that CurveBoundary.Contour forwards to the native
 * boundary. Equality compares the two flags and the two array references, so two values holding
 * different arrays with the same curves are unequal. numElements takes no part in equality.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
	public struct CurveBoundaryData
	{
		internal Curve2d[] curve2ds;

		internal Entity3d[] curve3ds;

		internal int numElements;

		internal bool orientation2d;

		internal bool orientation3d;

		public override bool Equals(object obj)
		{
			if (obj is CurveBoundaryData)
			{
				var curb = (CurveBoundaryData)obj;
				return IsEqualTo(curb);
			}
			return false;
		}

		public Curve2d[] GetCurve2ds()
		{
			// Returns the stored array itself, not a copy, so changing its elements changes what
			// this value holds.
			return curve2ds;
		}

		public Entity3d[] GetCurve3ds()
		{
			return curve3ds;
		}

		public bool IsEqualTo(CurveBoundaryData a)
		{
			bool flag;
			if (orientation3d == a.orientation3d && orientation2d == a.orientation2d && curve3ds == a.curve3ds && curve2ds == a.curve2ds)
			{
				flag = true;
			}
			else
			{
				flag = false;
			}

			return flag;
		}

		public static bool operator ==(CurveBoundaryData a, CurveBoundaryData b)
		{
			return a.IsEqualTo(b);
		}

		public static bool operator !=(CurveBoundaryData a, CurveBoundaryData b)
		{
			return !a.IsEqualTo(b);
		}

		public bool Orientation2d => orientation2d;

		public bool Orientation3d =>  orientation3d;
    }
}
