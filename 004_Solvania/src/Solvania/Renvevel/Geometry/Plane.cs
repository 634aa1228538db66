/*
 * Wraps a native plane and intersects it either with another plane, giving an owned Line3d, or
 * with a bounded plane, giving an owned LineSegment3d; both return null when the native call gives
 * no result. Set forwards four values to the native object. The private constructor leaves Create
 * as the only way to wrap a pointer.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGePlane")]
	public sealed partial class Plane : PlanarEntity 
	{
		#region Constructors
		private unsafe Plane(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		#endregion
		#region Internal Operators and Properties
		internal unsafe GcGePlane* GetImpObj()
		{
			return (GcGePlane*)this.UnmanagedObject.ToPointer();
		}
		#endregion
		#region Public Methods

		public static Plane Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new Plane(unmanagedPointer, autoDelete);
		}

		public Line3d IntersectWith(Plane otherPlane)
		{
			Tolerance toler = Tolerance.Global;
			return IntersectWith(otherPlane, toler);
		}

		public LineSegment3d IntersectWith(BoundedPlane boundPlane)
		{
			Tolerance toler = Tolerance.Global;
			return IntersectWith(boundPlane, toler);
		}

		public unsafe void Set(double a, double b, double c, double d)
		{
			Module1.akkc(GetImpObj(),a,b,c,d);
		}

		/// <summary>
		/// The line the two planes share, owned by its new wrapper; null for parallel planes.
		/// </summary>
		public unsafe Line3d IntersectWith(Plane otherPlane, Tolerance toler)
		{
			GcGeLine3d* pLine = Module1.GePlaneIntersectPlane(GetImpObj(), otherPlane.GetImpObj(), toler);
			return pLine == null ? null : Line3d.Create((IntPtr)pLine, true);
		}

		public unsafe LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance toler)
		{
			// This plane's pointer is cast to a planar entity so it can go through the same native
			// call BoundedPlane uses, with this plane as the first operand.
			GcGeLineSeg3d* pSegment = Module1.GePlanarIntersectBounded((GcGePlanarEnt*)GetImpObj(), boundPlane.GetImpObj(), toler);
			return pSegment == null ? null : LineSegment3d.Create((IntPtr)pSegment, true);
		}
		#endregion
	}
}
