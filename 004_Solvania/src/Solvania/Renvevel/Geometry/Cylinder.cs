/*
 * Wraps a native cylinder surface and offers a line intersection and a closed test, each in two
 * forms. One form takes an explicit tolerance and goes straight to a native call; the other
 * supplies Tolerance.Global. Both native calls are the generic surface routines, given the
 * cylinder's pointer.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeCylinder")]
	public sealed partial class Cylinder : Surface
	{
		internal unsafe GcGeCylinder* GetImpObj()
		{
			return (GcGeCylinder*)base.UnmanagedObject.ToPointer();
		}

		private Cylinder(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static Cylinder Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new Cylinder(unmanagedPointer, autoDelete);
		}

		public Point3d[] IntersectWith(LinearEntity3d linearEntity)
		{
			Tolerance tolerance = Tolerance.Global;
			return IntersectWith(linearEntity, tolerance);
		}

		public bool IsClosed()
		{
			Tolerance tolerance = Tolerance.Global;
			return IsClosed(tolerance);
		}

		public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
		{
			// A null linearEntity throws NullReferenceException when its GetImpObj is called.
			return Module1.GeSurfaceIntersectLine(GetImpObj(), linearEntity.GetImpObj(), tolerance);
		}

		/// <summary>
		/// MarshalAs U1 declares the bool return as a one-byte value for interop marshalling.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsClosed(Tolerance tolerance)
		{
			return Module1.GeSurfaceClosed(GetImpObj(), tolerance);
		}
	}
}
