/*
 * Wraps a native 2D offset curve and exposes the curve it is built on.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeOffsetCurve2d")]
	public sealed class OffsetCurve2d : Curve2d
	{
		internal unsafe GcGeOffsetCurve2d* GetImpObj()
		{
			return (GcGeOffsetCurve2d*)base.UnmanagedObject.ToPointer();
		}

		protected internal OffsetCurve2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static OffsetCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new OffsetCurve2d(unmanagedPointer, autoDelete);
		}

		/// <summary>
		/// The curve that this curve offsets.
		/// </summary>
		public unsafe Curve2d Curve
		{
			get
			{
				// Each read queries the native module again and passes the result to
				// Curve2d.Create; this class caches no wrapper.
				return Curve2d.Create(Module1.GeOffsetCurve2dCurve(GetImpObj()));
			}
		}
	}
}
