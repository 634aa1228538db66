/*
 * Wraps a native 2D position as a PointEntity2d. The constructor is private, so Create is the only
 * way to build one, and GetImpObj turns the stored handle back into a typed native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGePosition2d")]
  public sealed class Position2d : PointEntity2d
  {
    internal unsafe GcGePosition2d* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGePosition2d*) unmanagedObject.ToPointer();
    }

    private Position2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static Position2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Position2d(unmanagedPointer, autoDelete);
    }
  }
}
