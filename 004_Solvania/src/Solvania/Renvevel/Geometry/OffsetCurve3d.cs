/*
 * Wraps a native 3D offset curve and exposes the curve it is built on.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeOffsetCurve3d")]
	public sealed class OffsetCurve3d : Curve3d
	{
		internal unsafe GcGeOffsetCurve3d* GetImpObj()
		{
			return (GcGeOffsetCurve3d*)base.UnmanagedObject.ToPointer();
		}

		private OffsetCurve3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static OffsetCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new OffsetCurve3d(unmanagedPointer, autoDelete);
		}

		/// <summary>
		/// The curve that this curve offsets.
		/// </summary>
		public unsafe Curve3d Curve
		{
			get
			{
				// Each read queries the native module again and passes the result to
				// Curve3d.Create; no wrapper is kept here.
				return Curve3d.Create(Module1.GeOffsetCurve3dCurve(GetImpObj()));
			}
		}
	}
}
