/*
 * Value type that holds a NURBS curve's definition: control points, degree, knots, weights, and
 * rational and periodic flags. The data is exposed through read-only properties. Equals, == and !=
 * all route through IsEqualTo. Its collections are null until InitializeCollections runs.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
	public struct NurbCurve3dData
	{
		internal Point3dCollection controlPoints;
		internal int degree;
		internal KnotCollection knots;
		internal bool periodic;
		internal bool rational;
		internal DoubleCollection weights;

		/// <summary>
		/// This creates three fresh empty collections, replacing any references that were held
		/// before.
		/// </summary>
		internal void InitializeCollections()
		{
			controlPoints = new Point3dCollection();
			knots = new KnotCollection();
			weights = new DoubleCollection();
		}

		/// <summary>
		/// <para>Overrides Object.Equals(Object)</para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
		{
			// A boxed value of another type, or null, gives false before any cast is tried.
			if ((obj is NurbCurve3dData) == false)
				return false;

			NurbCurve3dData rhv = (NurbCurve3dData)obj;
			return this.IsEqualTo(rhv);
		}

		/// <summary>
		/// <para>Overrides Object.GetHashCode()</para>
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(NurbCurve3dData a)
		{
			// The two flags are compared first. Then each collection pair is compared with the ==
			// operator defined for that collection type.
			if (rational == a.rational && periodic == a.periodic &&
				controlPoints == a.controlPoints &&
				knots == a.knots &&
				weights == a.weights) 
				return true;
			else 
				return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(NurbCurve3dData a, NurbCurve3dData b)
		{
			// != is the exact negation of this, so the two operators can never both be true for
			// the same pair.
			return a.IsEqualTo(b);
		}
	
		[return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(NurbCurve3dData a, NurbCurve3dData b)
		{
			return !a.IsEqualTo(b);
		}

		public int Degree
		{
			get {
				return degree;
			}
		}

		public bool Rational
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return rational;
			}
		}

		public bool Periodic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return periodic;
			}
		}

		public Point3dCollection ControlPoints
		{
			get {
				return controlPoints;
			}

		}

		public KnotCollection Knots
		{
			get {
				return knots;
			}

		}

		public DoubleCollection Weights
		{
			get {
				return weights;
			}

		}
	}
}
