/*
 * Wraps a native 3D point-on-curve object so managed code can read its curve and parameter, each
 * read going through the native pointer held by the base class.
 */
using System;
using Valrolio.Quavirel.DatabaseServices;
using Valrolio.Quavirel.PlatformServices;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.Geometry
{
  [Wrapper("AcGePointOnCurve3d")]
  public sealed class PointOnCurve3d : PointEntity3d
  {
    /// <summary>
    /// Casts the base class's native handle to the typed struct pointer, with no check.
    /// </summary>
    internal unsafe GcGePointOnCurve3d* GetImpObj()
    {
      IntPtr ptr = base.UnmanagedObject;
      return (GcGePointOnCurve3d*)(void*)ptr;
    }

    internal PointOnCurve3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static PointOnCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new PointOnCurve3d(unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// Runs the base singularity test with the global tolerance.
    /// </summary>
    public bool IsSingular()
    {
      Tolerance fuzz = Tolerance.Global;
      return base.IsSingular(fuzz);
    }

    public unsafe Curve3d Curve
    {
      get
      {
        // Builds a new managed Curve3d around the returned native pointer on each read.
        return Curve3d.Create((IntPtr)GeNative.PointOnCurve3dCurve(this.GetImpObj()));
      }
    }

    public unsafe double Parameter
    {
      get
      {
        return GeNative.PointOnCurve3dParameter(this.GetImpObj());
      }
    }
  }
}
