/*
 * Wraps a native external 3D curve as a Curve3d. Create and the constructor hand the pointer and
 * autoDelete flag to the base, and GetImpObj recasts the pointer to the native type.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeExternalCurve3d")]
	public sealed class ExternalCurve3d : Curve3d
	{
		internal unsafe GcGeExternalCurve3d* GetImpObj()
		{
			return (GcGeExternalCurve3d*)base.UnmanagedObject.ToPointer();
		}

		protected internal ExternalCurve3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static ExternalCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ExternalCurve3d(unmanagedPointer, autoDelete);
		}
	}
}
