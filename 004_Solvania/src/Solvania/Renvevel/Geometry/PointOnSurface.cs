/*
 * Wraps a native point-on-surface object as a managed PointEntity3d. The internal constructor
 * hands the pointer and autoDelete flag to the base, so code outside this assembly builds
 * instances through Create. GetImpObj casts the stored handle back to the native type.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGePointOnSurface")]
  public sealed class PointOnSurface : PointEntity3d
  {
    internal unsafe GcGePointOnSurface* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGePointOnSurface*) unmanagedObject.ToPointer();
    }

    internal PointOnSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static PointOnSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new PointOnSurface(unmanagedPointer, autoDelete);
    }
  }
}
