/*
 * Wraps a native cubic spline curve as a managed SplineEntity3d. The constructor is private, so
 * Create is the only way in, and GetImpObj recasts the stored unmanaged pointer to the native
 * spline type for calls that need it.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeCubicSplineCurve3d")]
	public sealed class CubicSplineCurve3d : SplineEntity3d
	{
		internal unsafe GcGeCubicSplineCurve3d* GetImpObj()
		{
			return (GcGeCubicSplineCurve3d*)base.UnmanagedObject.ToPointer();
		}

		private CubicSplineCurve3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static CubicSplineCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new CubicSplineCurve3d(unmanagedPointer, autoDelete);
		}
	}
}
