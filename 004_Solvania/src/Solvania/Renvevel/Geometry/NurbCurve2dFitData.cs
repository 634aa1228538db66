/*
 * Holds fit data for a 2D NURBS curve: fit points, degree, optional end tangents, fit tolerance
 * and knot parameterization. init creates the fit point collection, which is null in a default
 * value. Equality compares fit points, degree, the tangent flag and both tangents; fitTolerance
 * and knotParam take no part.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
	public struct NurbCurve2dFitData
	{
		internal int degree;

		internal Vector2d endTangent;

		internal Point2dCollection fitPoints;

		internal Tolerance fitTolerance;

		internal Vector2d startTangent;

		internal bool tangentsExist;

		internal KnotParameterizationEnum knotParam;

		internal void init()
		{
			fitPoints = new Point2dCollection();
		}

		public override bool Equals(object obj)
		{
			// Any other type, including null, returns false before the unboxing cast, so the cast
			// below cannot throw.
			if (!(obj is NurbCurve2dFitData))
			{
				return false;
			}

			var other = (NurbCurve2dFitData)obj;
			return IsEqualTo(other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool IsEqualTo(NurbCurve2dFitData a)
		{
			bool flag;
			// fitPoints is compared with its collection type's == operator, and the tangents with
			// Vector2d's ==.
			if (fitPoints == a.fitPoints && degree == a.degree && tangentsExist == a.tangentsExist && startTangent == a.startTangent && endTangent == a.endTangent)
			{
				flag = true;
			}
			else
			{
				flag = false;
			}

			return flag;
		}

		public static bool operator ==(NurbCurve2dFitData a, NurbCurve2dFitData b)
		{
			return a.IsEqualTo(b);
		}

		public static bool operator !=(NurbCurve2dFitData a, NurbCurve2dFitData b)
		{
			return !a.IsEqualTo(b);
		}

		public int Degree => degree;

		public Vector2d EndTangent => endTangent;

		public Vector2d StartTangent => startTangent;

		/// <summary>
		/// Returns the stored collection itself, so changes made through it show up in this value.
		/// </summary>
		public Point2dCollection FitPoints
		{
			get
			{
				return fitPoints;
			}
		}

		public bool TangentsExist => tangentsExist;

		public Tolerance FitTolerance => fitTolerance;

		public KnotParameterizationEnum KnotParam => knotParam;
	}
}
