/*
 * Configures a native 2D curve-curve intersector. Each overload without a tolerance supplies
 * Tolerance.Global and forwards to its full form. Both full forms end in the same native set call,
 * which gets null in the sixth argument, the slot where the 3D wrapper passes a plane normal.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeCurveCurveInt2d")]
	public sealed partial class CurveCurveIntersector2d : Entity2d
	{
		internal unsafe GcGeCurveCurveInt2d* GetImpObj()
		{
			return (GcGeCurveCurveInt2d*)base.UnmanagedObject.ToPointer();
		}

		private CurveCurveIntersector2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static CurveCurveIntersector2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new CurveCurveIntersector2d(unmanagedPointer, autoDelete);
		}

		public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2)
		{
			// Tolerance.Global is read on each call, so every call uses the global value current
			// at that moment.
			Tolerance tolerance = Tolerance.Global;
			Set(curve1, curve2, range1, range2, tolerance);
		}

		public void Set(Curve2d curve1, Curve2d curve2)
		{
			Tolerance tolerance = Tolerance.Global;
			Set(curve1, curve2, tolerance);
		}

		/// <summary>
		/// Hands the curves, their ranges and the tolerance to the native intersector, which keeps
		/// them.
		/// </summary>
		public unsafe void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2, Tolerance tolerance)
		{
			// A null curve or interval throws NullReferenceException when its GetImpObj is called,
			// before the native call is reached.
			Module1.GeCurveCurveIntSet(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), null, tolerance);
		}

		public unsafe void Set(Curve2d curve1, Curve2d curve2, Tolerance tolerance)
		{
			// The omitted ranges go to the native call as null pointers, not as Interval objects.
			Module1.GeCurveCurveIntSet(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), null, null, null, tolerance);
		}
	}
}
