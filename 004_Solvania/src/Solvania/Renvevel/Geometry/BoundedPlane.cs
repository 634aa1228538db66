/*
 * Wraps a native bounded plane and intersects it with another bounded plane. The native intersect
 * call computes the result and returns it as a new line segment that its wrapper owns. The
 * overloads without a tolerance fill in Tolerance.Global and forward.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGeBoundedPlane")]
	public sealed partial class BoundedPlane : PlanarEntity 
	{
		#region Constructors
		internal unsafe BoundedPlane(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static BoundedPlane Create(IntPtr unmanagedPointer, bool autoDelete)				
		{
			return new BoundedPlane(unmanagedPointer, autoDelete);
		}

		#endregion
		#region Internal Operators and Properties
		/// <summary>
		/// Reinterprets the wrapper's native pointer as a bounded plane so it can be passed to the
		/// native intersect call.
		/// </summary>
		internal unsafe GcGeBoundedPlane* GetImpObj()
		{
			return (GcGeBoundedPlane*)this.UnmanagedObject.ToPointer();
		}
		#endregion
		#region Public Methods

		public LineSegment3d IntersectWith(Plane plane, Tolerance tolerance)
		{
			return null;
		}

		public LineSegment3d IntersectWith(Plane plane)
		{
			Tolerance toler = Tolerance.Global;
			return IntersectWith(plane, toler);
		}

		public LineSegment3d IntersectWith(BoundedPlane plane)
		{
			Tolerance toler = Tolerance.Global;
			// Passes Tolerance.Global to the BoundedPlane overload below.
			return IntersectWith(plane, toler);
		}

		public unsafe LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance)
		{
			GcGeLineSeg3d* pSegment = Module1.GePlanarIntersectBounded((GcGePlanarEnt*)GetImpObj(), plane.GetImpObj(), tolerance);
			// A null native result comes back as null rather than as a wrapper; otherwise
			// autoDelete true hands the segment to its wrapper.
			return pSegment == null ? null : LineSegment3d.Create((IntPtr)pSegment, true);
		}
		#endregion // Public Methods
	}
}
