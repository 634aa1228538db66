/*
 * Value type that describes how a NURBS curve is fitted: fit points, degree, fit tolerance, start
 * and end tangents, a flag saying whether tangents exist, and knot parameterization. It exposes
 * only getters. Equals, == and != all go through IsEqualTo.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
	public struct NurbCurve3dFitData
	{
		internal int degree;
		internal Vector3d endTangent;
		internal Point3dCollection fitPoints;
		internal Tolerance fitTolerance;
		internal Vector3d startTangent;
		internal bool tangentsExist;
		internal KnotParameterizationEnum knotParam;

		/// <summary>
		/// This must be called before FitPoints is read if a non-null collection is needed; a
		/// default instance holds null.
		/// </summary>
		internal void InitializeFitPoints()
		{
			fitPoints = new Point3dCollection();
		}

		/// <summary>
		/// <para>Overrides Object.Equals(Object)</para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
		{
			// Returns false for null or any other type before unboxing, so the cast below cannot
			// fail.
			if ((obj is NurbCurve3dFitData) == false)
				return false;

			NurbCurve3dFitData rhv = (NurbCurve3dFitData)obj;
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
		public bool IsEqualTo(NurbCurve3dFitData a)
		{
			// Points, degree, tangent flag and both tangents are compared with their types' ==
			// operators. No tolerance argument is applied here.
			if (fitPoints == a.fitPoints &&
				degree == a.degree &&
				tangentsExist == a.tangentsExist &&
				startTangent == a.startTangent &&
				endTangent == a.endTangent) 
				return true;
			else 
				return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(NurbCurve3dFitData a, NurbCurve3dFitData b)
		{
			return a.IsEqualTo(b);
		}
	
		[return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(NurbCurve3dFitData a, NurbCurve3dFitData b)
		{
			return !a.IsEqualTo(b);
		}

		public int Degree
		{
			get {
				return degree;
			}
		}

		public Vector3d EndTangent
		{
			get
			{
				return endTangent;
			}

		}

		public Vector3d StartTangent
		{
			get
			{
				return startTangent;
			}

		}

		public Point3dCollection FitPoints
		{
			get
			{
				return fitPoints;
			}

		}

		public bool TangentsExist
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return tangentsExist;
			}
		}

		/// <summary>
		/// Unlike FitData, this field is a full Tolerance rather than a single double.
		/// </summary>
		public Tolerance FitTolerance
		{
			get {
				return fitTolerance;
			}
		}

		public KnotParameterizationEnum KnotParam
		{
			get {
				return knotParam;
			}
		}
	}
}
