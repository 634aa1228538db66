/*
 * Wraps a native 2D polyline as a managed SplineEntity2d. Create forwards an existing unmanaged
 * pointer and autoDelete flag to the internal constructor, which passes both to the base.
 * GetImpObj reinterprets that stored handle for native calls.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGePolyline2d")]
  public sealed class PolylineCurve2d : SplineEntity2d
  {
    internal unsafe GcGePolyline2d* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGePolyline2d*) unmanagedObject.ToPointer();
    }

    internal PolylineCurve2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static PolylineCurve2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new PolylineCurve2d(unmanagedPointer, autoDelete);
    }
  }
}
