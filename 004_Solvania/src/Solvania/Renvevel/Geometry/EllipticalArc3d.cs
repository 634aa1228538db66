/*
 * Wraps a native 3D elliptical arc and offers closest-point, plane and line intersection,
 * circularity and inside queries. Overloads without a tolerance read Tolerance.Global and forward.
 * Each tolerance form makes a single native call.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeEllipArc3d")]
	public sealed partial class EllipticalArc3d : Curve3d
	{
		internal unsafe GcGeEllipArc3d* GetImpObj()
		{
			return (GcGeEllipArc3d*)base.UnmanagedObject.ToPointer();
		}

		protected EllipticalArc3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Returns an array, so the native routine can report more than one point for a plane.
		/// </summary>
		public Point3d[] ClosestPointToPlane(PlanarEntity plane)
		{
			Tolerance tolerance = Tolerance.Global;
			return ClosestPointToPlane(plane, tolerance);
		}

		public static EllipticalArc3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new EllipticalArc3d(unmanagedPointer, autoDelete);
		}

		public Point3d[] IntersectWith(PlanarEntity plane)
		{
			Tolerance tolerance = Tolerance.Global;
			return IntersectWith(plane, tolerance);
		}

		public Point3d[] IntersectWith(LinearEntity3d line)
		{
			Tolerance tolerance = Tolerance.Global;
			return IntersectWith(line, tolerance);
		}

		public bool IsCircular()
		{
			Tolerance tolerance = Tolerance.Global;
			return IsCircular(tolerance);
		}

		public bool IsInside(Point3d pointValue)
		{
			Tolerance tolerance = Tolerance.Global;
			return IsInside(pointValue, tolerance);
		}

		public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
		{
			Tolerance tolerance = Tolerance.Global;
			return ProjectedIntersectWith(line, projectionDirection, tolerance);
		}

		public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance)
		{
			// A null plane throws NullReferenceException when its GetImpObj is called.
			return Module1.GeEllipArc3dClosestToPlane(GetImpObj(), plane.GetImpObj(), tolerance);
		}

		public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
		{
			return Module1.GeEllipArc3dIntersectPlane(GetImpObj(), plane.GetImpObj(), tolerance);
		}

		public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
		{
			// Shares its native routine with ProjectedIntersectWith. Passing null as the third
			// argument selects the plain intersection, with no projection direction.
			return Module1.GeEllipArc3dIntersectLine(GetImpObj(), line.GetImpObj(), null, tolerance);
		}

		public unsafe bool IsCircular(Tolerance tolerance)
		{
			return Module1.GeEllipArc3dIsCircular(GetImpObj(), tolerance);
		}

		public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance)
		{
			// The point is passed by value with the arc pointer and tolerance, so the caller's
			// point is not touched.
			return Module1.GeEllipArc3dIsInside(GetImpObj(), pointValue, tolerance);
		}

		public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
		{
			// Passes the address of this method's copy of projectionDirection in the slot where
			// IntersectWith passes null. That argument is all that separates the two line queries.
			return Module1.GeEllipArc3dIntersectLine(GetImpObj(), line.GetImpObj(), &projectionDirection, tolerance);
		}
	}
}
