/*
 * Wraps a native NURBS surface object and lets callers redefine it in one call. The managed
 * instance holds only the unmanaged pointer, and Set forwards the degrees, props values,
 * control-point counts, control points, weights and both knot vectors to native code. The shorter
 * Set overload fills in Tolerance.Global.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeNurbSurface")]
  public sealed partial class NurbSurface : Surface
  {
    /// <summary>
    /// Reinterprets the held unmanaged handle as the native surface type. No check is made, so a
    /// zero handle gives a null pointer.
    /// </summary>
    internal unsafe GcGeNurbSurface* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeNurbSurface*) unmanagedObject.ToPointer();
    }

    private protected NurbSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static NurbSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new NurbSurface(unmanagedPointer, autoDelete);
    }

    public void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV)
    {
      Tolerance global = Tolerance.Global;
      this.Set(degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV, controlPoints, weights, knotsInU, knotsInV, global);
    }

    public unsafe void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV, Tolerance tolerance)
    {
      // The six integers are packed in a fixed order, U before V within each pair: degrees, then
      // props, then control-point counts.
      Module1.GeNurbSurfaceSet(GetImpObj(), new[] { degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV }, controlPoints, weights, knotsInU, knotsInV, tolerance);
    }
  }
}
