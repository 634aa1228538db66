/*
 * Configures a native 3D curve-curve intersector, which also needs a plane normal. Overloads
 * without a tolerance read Tolerance.Global and forward to their full form. Each full form makes
 * one native set call, passing null for ranges that were not given.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeCurveCurveInt3d")]
	public sealed partial class CurveCurveIntersector3d : Entity3d
	{
		internal unsafe GcGeCurveCurveInt3d* GetImpObj()
		{
			return (GcGeCurveCurveInt3d*)base.UnmanagedObject.ToPointer();
		}

		internal CurveCurveIntersector3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static CurveCurveIntersector3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new CurveCurveIntersector3d(unmanagedPointer, autoDelete);
		}

		public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal)
		{
			Tolerance tolerance = Tolerance.Global;
			// The forwarding keeps the argument order, and only the tolerance is added at the end.
			Set(curve1, curve2, range1, range2, planeNormal, tolerance);
		}

		public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal)
		{
			Tolerance tolerance = Tolerance.Global;
			Set(curve1, curve2, planeNormal, tolerance);
		}

		/// <summary>
		/// Hands the curves, their ranges, the plane normal and the tolerance to the native
		/// intersector, which keeps them.
		/// </summary>
		public unsafe void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal, Tolerance tolerance)
		{
			// planeNormal is passed as the address of this method's own copy of the vector. This
			// is the one argument that differs from the 2D intersector, which passes null there.
			Module1.GeCurveCurveIntSet(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), &planeNormal, tolerance);
		}

		public unsafe void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal, Tolerance tolerance)
		{
			// Both range arguments are null here, and the plane normal is still passed by address
			// as in the ranged form.
			Module1.GeCurveCurveIntSet(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), null, null, &planeNormal, tolerance);
		}
	}
}
