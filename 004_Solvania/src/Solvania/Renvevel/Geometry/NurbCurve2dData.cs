/*
 * Holds the definition of a 2D NURBS curve: degree, the rational and periodic flags, and
 * collections of control points, knots and weights. In a default value the collections are null
 * until init creates empty ones. IsEqualTo compares the flags, control points, knots and weights,
 * and degree takes no part in it.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
	public struct NurbCurve2dData
	{
		internal int degree;

		internal bool rational;

		internal bool periodic;

		internal Point2dCollection controlPoints;

		internal KnotCollection knots;

		internal DoubleCollection weights;

		internal void init()
		{
			controlPoints = new Point2dCollection();
			knots = new KnotCollection();
			weights = new DoubleCollection();
		}

		public int Degree => degree;

		public bool Rational => rational;

		public bool Periodic => periodic;

		public Point2dCollection ControlPoints => controlPoints;

		public KnotCollection Knots => knots;

		public DoubleCollection Weights => weights;

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool IsEqualTo(NurbCurve2dData a)
		{
			bool flag;
			// weights is compared through an object cast, which is a reference comparison.
			// controlPoints and knots use whatever == their collection types define.
			if ((rational == a.rational) && periodic == a.periodic
				&& controlPoints == a.controlPoints && knots == a.knots
				&& (object)weights == a.weights)
			{
				flag = true;
			}
			else
			{
				flag = false;
			}

			return flag;
		}

		public static bool operator ==(NurbCurve2dData a, NurbCurve2dData b)
		{
			return a.IsEqualTo(b);
		}

		public static bool operator !=(NurbCurve2dData a, NurbCurve2dData b)
		{
			return !a.IsEqualTo(b);
		}
	}
}
