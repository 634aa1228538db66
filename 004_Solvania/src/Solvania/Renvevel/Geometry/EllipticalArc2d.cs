/*
 * Wraps a native 2D elliptical arc and offers line intersection, a circularity test and a
 * point-inside test. Each query has a form taking a Tolerance and a form that reads
 * Tolerance.Global and forwards to it. Only the tolerance forms call into the native module.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeEllipArc2d")]
	public sealed partial class EllipticalArc2d : Curve2d
	{
		internal unsafe GcGeEllipArc2d* GetImpObj()
		{
			return (GcGeEllipArc2d*)base.UnmanagedObject.ToPointer();
		}

		protected EllipticalArc2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static EllipticalArc2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new EllipticalArc2d(unmanagedPointer, autoDelete);
		}

		public Point2d[] IntersectWith(LinearEntity2d line)
		{
			Tolerance tolerance = Tolerance.Global;
			return IntersectWith(line, tolerance);
		}

		public bool IsCircular()
		{
			Tolerance tolerance = Tolerance.Global;
			return IsCircular(tolerance);
		}

		public bool IsInside(Point2d point)
		{
			Tolerance tolerance = Tolerance.Global;
			return IsInside(point, tolerance);
		}

		public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
		{
			// A null line throws NullReferenceException when its GetImpObj is called, before the
			// native call.
			return Module1.GeEllipArc2dIntersectLine(GetImpObj(), line.GetImpObj(), tolerance);
		}

		public unsafe bool IsCircular(Tolerance tolerance)
		{
			return Module1.GeEllipArc2dIsCircular(GetImpObj(), tolerance);
		}

		public unsafe bool IsInside(Point2d point, Tolerance tolerance)
		{
			// The point is a value argument, so the caller's point is passed as a copy together
			// with the arc pointer and tolerance.
			return Module1.GeEllipArc2dIsInside(GetImpObj(), point, tolerance);
		}
	}
}
