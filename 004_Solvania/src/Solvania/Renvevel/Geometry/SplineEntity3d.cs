/*
 * Abstract managed base for native 3D spline entities such as NurbCurve3d. It gives the shared
 * typed pointer through GetImpObj.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
	[Solvania.Renvevel.Runtime.Wrapper("AcGeSplineEnt3d")]
	public abstract partial class SplineEntity3d : Solvania.Renvevel.Geometry.Curve3d
	{
		internal unsafe GcGeSplineEnt3d* GetImpObj()
		{
			return (GcGeSplineEnt3d*)this.UnmanagedObject.ToPointer();
		}

		private protected SplineEntity3d(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedPointer, autoDelete) 
		{
		}

		public int GetContinuityAtKnot(int i)
		{
			// This uses Tolerance.Global and forwards to the overload below, which asks Module1
			// for the continuity order at knot i.
			Tolerance tol = Tolerance.Global;
			return GetContinuityAtKnot(i,tol);
		}


		public unsafe int GetContinuityAtKnot(int i, Tolerance tolerance)
		{
			return Module1.GeSplineContinuityAtKnot(GetImpObj(), i, tolerance);
		}
	}
}
