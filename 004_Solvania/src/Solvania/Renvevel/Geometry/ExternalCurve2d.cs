/*
 * Wraps a native external 2D curve as a Curve2d. Create passes the pointer and the autoDelete flag
 * unchanged to the base wrapper, and GetImpObj recasts the pointer to the native type.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeExternalCurve2d")]
	public sealed class ExternalCurve2d : Curve2d
	{
		internal unsafe GcGeExternalCurve2d* GetImpObj()
		{
			return (GcGeExternalCurve2d*)base.UnmanagedObject.ToPointer();
		}

		protected ExternalCurve2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static ExternalCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ExternalCurve2d(unmanagedPointer, autoDelete);
		}
	}
}
