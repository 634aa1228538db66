/*
 * Wraps a native torus surface and offers line intersection. The one-argument overload supplies
 * Tolerance.Global and forwards to the two-argument one, which passes both native pointers to
 * Module1.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeTorus")]
  public sealed partial class Torus : Surface
  {
    internal unsafe GcGeTorus* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeTorus*) unmanagedObject.ToPointer();
    }

    private Torus(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static Torus Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Torus(unmanagedPointer, autoDelete);
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      return this.IntersectWith(linearEntity, Tolerance.Global);
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
        // The argument's GetImpObj is called first, so a null linearEntity throws
        // NullReferenceException before native code runs.
        return Module1.GeSurfaceIntersectLine(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }
  }
}
