/*
 * Wraps a native surface-surface intersector as a managed Entity3d. The private constructor
 * forwards the unmanaged pointer and autoDelete flag to the base, so Create is the only entry
 * point, and GetImpObj casts the stored handle back to the native type.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeSurfSurfInt")]
  public sealed class SurfaceSurfaceIntersector : Entity3d
  {
    internal unsafe GcGeSurfSurfInt* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeSurfSurfInt*) unmanagedObject.ToPointer();
    }

    private SurfaceSurfaceIntersector(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static SurfaceSurfaceIntersector Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new SurfaceSurfaceIntersector(unmanagedPointer, autoDelete);
    }
  }
}
