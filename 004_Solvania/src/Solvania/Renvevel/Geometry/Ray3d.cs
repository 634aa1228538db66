/*
 * Wraps a native 3D ray as a LinearEntity3d. The internal constructor forwards the pointer and
 * autoDelete flag to the base, public callers use Create, and GetImpObj recasts the stored handle
 * for native calls.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeRay3d")]
  public sealed class Ray3d : LinearEntity3d
  {
    internal unsafe GcGeRay3d* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeRay3d*) unmanagedObject.ToPointer();
    }

    internal Ray3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static Ray3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Ray3d(unmanagedPointer, autoDelete);
    }
  }
}
