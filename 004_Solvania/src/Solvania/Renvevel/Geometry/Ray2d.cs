/*
 * Wraps a native 2D ray as a LinearEntity2d. The protected constructor passes the pointer and
 * autoDelete flag to the base, Create is the public factory, and GetImpObj reinterprets the stored
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeRay2d")]
  public sealed class Ray2d : LinearEntity2d
  {
    internal unsafe GcGeRay2d* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeRay2d*) unmanagedObject.ToPointer();
    }

    protected Ray2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static Ray2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Ray2d(unmanagedPointer, autoDelete);
    }
  }
}
