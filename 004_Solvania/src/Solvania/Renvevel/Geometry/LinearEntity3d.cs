/*
 * Adds line-to-line and line-to-plane queries to curves: intersections, colinear, parallel and
 * perpendicular tests, containment in a plane, and overlap. Each overload without a tolerance
 * reads Tolerance.Global and forwards. The tolerance overloads pass this entity's native pointer,
 * viewed as a linear entity, together with the other entity's pointer to a Module1 function. Plain
 * and projected line intersection share one native call and differ only in the direction pointer
 * they pass.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGeLinearEnt3d")]
	public abstract partial class LinearEntity3d: Curve3d
	{
		#region Constructors
		internal unsafe LinearEntity3d(IntPtr unmanagedPointer, bool autoDelete) 
			: base(unmanagedPointer, autoDelete)
		{
		}
		#endregion
		#region Internal Operators and Properties
		/// <summary>
		/// Hides Curve3d.GetImpObj, so calls in this class pass a linear-entity pointer, while
		/// inherited Curve3d methods still pass the curve view of the same native object.
		/// </summary>
		internal unsafe GcGeLinearEnt3d* GetImpObj()
		{
			return (GcGeLinearEnt3d*)this.UnmanagedObject.ToPointer();
		}
		#endregion
		#region Public Methods

		public Point3d[] IntersectWith(PlanarEntity plane)
		{
			Tolerance toler = Tolerance.Global;
			return IntersectWith(plane, toler);
		}

		public Point3d[] IntersectWith(LinearEntity3d line)
		{
			Tolerance toler = Tolerance.Global;
			return IntersectWith(line, toler);
		}

		public bool IsColinearTo(LinearEntity3d line)
		{
			Tolerance toler = Tolerance.Global;
			return IsColinearTo(line, toler);
		}

		public bool IsOn(Plane plane)
		{
			Tolerance toler = Tolerance.Global;
			return IsOn(plane, toler);
		}

		public bool IsParallelTo(PlanarEntity plane)
		{
			Tolerance toler = Tolerance.Global;
			return IsParallelTo(plane, toler);
		}

		public bool IsParallelTo(LinearEntity3d line)
		{
			Tolerance toler = Tolerance.Global;
			return IsParallelTo(line, toler);
		}

		public bool IsPerpendicularTo(PlanarEntity plane)
		{
			Tolerance toler = Tolerance.Global;
			return IsPerpendicularTo(plane, toler);
		}

		public bool IsPerpendicularTo(LinearEntity3d line)
		{
			Tolerance toler = Tolerance.Global;
			return IsPerpendicularTo(line, toler);
		}

		public LinearEntity3d Overlap(LinearEntity3d line)
		{
			Tolerance toler = Tolerance.Global;
			return Overlap(line, toler);
		}

		public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
		{
			Tolerance toler = Tolerance.Global;
			return ProjectedIntersectWith(line, projectionDirection, toler);
		}

		public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
		{
			// The plane's pointer goes first and this entity's second, the reverse of the
			// line-to-line calls. The points come back as a managed array, so nothing here needs
			// ownership handling.
			return Module1.GePlanarIntersectLine(plane.GetImpObj(), GetImpObj(), tolerance);
		}

		public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
		{
			// A null direction asks for the plain 3D intersection; ProjectedIntersectWith passes a
			// direction to the same function instead.
			return Module1.GeLinearIntersect(GetImpObj(), line.GetImpObj(), null, tolerance);
		}

		public unsafe bool IsColinearTo(LinearEntity3d line, Tolerance tolerance)
		{
			return Module1.GeLinearIsColinear(GetImpObj(), line.GetImpObj(), tolerance);
		}

		public unsafe bool IsOn(Plane plane, Tolerance tolerance)
		{
			// Plane's GetImpObj yields a plane pointer, so it is cast to the planar-entity pointer
			// that the native containment test takes.
			return Module1.GePlanarContainsLine((GcGePlanarEnt*)plane.GetImpObj(), GetImpObj(), tolerance);
		}

		public unsafe bool IsParallelTo(PlanarEntity plane, Tolerance tolerance)
		{
			return Module1.GePlanarIsParallelToLine(plane.GetImpObj(), GetImpObj(), tolerance);
		}

		public unsafe bool IsParallelTo(LinearEntity3d line, Tolerance tolerance)
		{
			return Module1.GeLinearIsParallel(GetImpObj(), line.GetImpObj(), tolerance);
		}

		public unsafe bool IsPerpendicularTo(PlanarEntity plane, Tolerance tolerance)
		{
			return Module1.GePlanarIsPerpendicularToLine(plane.GetImpObj(), GetImpObj(), tolerance);
		}

		public unsafe bool IsPerpendicularTo(LinearEntity3d line, Tolerance tolerance)
		{
			return Module1.GeLinearIsPerpendicular(GetImpObj(), line.GetImpObj(), tolerance);
		}

		/// <summary>
		/// The part the two colinear entities share, owned by its new wrapper; null when they share
		/// none.
		/// </summary>
		public unsafe LinearEntity3d Overlap(LinearEntity3d line, Tolerance tolerance)
		{
			return (LinearEntity3d)Entity3d.Create((IntPtr)Module1.GeLinearOverlap(GetImpObj(), line.GetImpObj(), tolerance), true);
		}

		/// <summary>
		/// The point on this entity and the point on the other that meet when seen along
		/// projectionDirection; empty when their projections do not meet.
		/// </summary>
		public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
		{
			// Taking the address of the by-value direction keeps it valid for the native call;
			// passing null here instead would make this the same as IntersectWith.
			return Module1.GeLinearIntersect(GetImpObj(), line.GetImpObj(), &projectionDirection, tolerance);
		}
		#endregion // Public Methods
	}
}
