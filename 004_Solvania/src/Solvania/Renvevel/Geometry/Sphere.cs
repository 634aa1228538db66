/*
 * Wraps a native sphere surface and adds line intersection and closure tests. Each short overload
 * fills in Tolerance.Global and calls the overload that takes a tolerance, which hands the native
 * pointers to Module1.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeSphere")]
  public sealed partial class Sphere : Surface
  {
    internal unsafe GcGeSphere* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeSphere*) unmanagedObject.ToPointer();
    }

    private Sphere(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static Sphere Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Sphere(unmanagedPointer, autoDelete);
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      return this.IntersectWith(linearEntity, Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosed()
    {
      return this.IsClosed(Tolerance.Global);
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
        // GetImpObj is called on the argument, so a null linearEntity throws
        // NullReferenceException before any native call is made.
        return Module1.GeSurfaceIntersectLine(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsClosed(Tolerance tolerance)
    {
        // The tolerance is passed through unchanged, and the result comes straight from the native
        // closure test.
        return Module1.GeSurfaceClosed(GetImpObj(), tolerance);
    }
  }
}
