/*
 * Queries on a wrapped native surface. Each overload without a tolerance reads Tolerance.Global
 * and forwards to the overload that takes one. That overload hands the native pointer, the point
 * and the tolerance to a native routine. The two Create methods turn native pointers into the
 * right managed subclass through Entity3d.Create.
 */
using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;
using System.ComponentModel;
using Solvania.Renvevel.ComponentModel;

namespace Solvania.Renvevel.Geometry
{
  [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Surface>))]
  [Wrapper("AcGeSurface")]
  public abstract partial class Surface: Entity3d
  {
    unsafe internal GcGeSurface* GetImpObj()
    {
      return (GcGeSurface*) UnmanagedObject.ToPointer();
    }

    internal Surface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}

    /// <summary>
    /// Wraps with autoDelete false, so disposing the wrapper leaves the native surface alone. Its
    /// owner must keep it alive while the wrapper is in use.
    /// </summary>
    unsafe internal static Surface Create (GcGeSurface* unmanagedPointer)
    {
      return Create ((IntPtr) unmanagedPointer, false);
    }

    public Point3d ClosestPointTo (Point3d point)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.ClosestPointTo (point, tolerance);
    }

    public double DistanceTo (Point3d point)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.DistanceTo (point, tolerance);
    }

    public PointOnSurface GetClosestPointTo (Point3d point)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return  this.GetClosestPointTo (point, tolerance);
    }

    public bool IsClosedInU()
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsClosedInU (tolerance);
    }

    public bool IsClosedInV()
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsClosedInV (tolerance);
    }

    public bool IsOn (Point3d point, Geometry.Point2d parameterPoint)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsOn (point, parameterPoint, tolerance);
    }

    public Geometry.Point2d ParameterOf (Point3d point)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.ParameterOf (point, tolerance);
    }

    /// <summary>
    /// A null pointer gives null. The cast throws InvalidCastException if the native class maps to
    /// a type that is not a Surface.
    /// </summary>
    unsafe internal static Surface Create (IntPtr unmanagedPointer, bool autoDelete)
    {
      return (Surface) Entity3d.Create (unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// The closest point and the distance each come from their own native routine; neither is
    /// computed from the other here.
    /// </summary>
    public unsafe Point3d ClosestPointTo (Point3d point, Tolerance tolerance)
    {
      return Module1.GeSurfaceClosestPoint (GetImpObj (), point, tolerance);
    }

    public unsafe double DistanceTo (Point3d point, Tolerance tolerance)
    {
      return Module1.GeSurfaceDistanceTo (GetImpObj (), point, tolerance);
    }

    /// <summary>
    /// The returned point-on-surface wrapper owns its native object (autoDelete true), so the
    /// caller should dispose it.
    /// </summary>
    public unsafe PointOnSurface GetClosestPointTo (Point3d point, Tolerance tolerance)
    {
      return PointOnSurface.Create ((IntPtr) Module1.GeSurfacePointOn (GetImpObj (), point, tolerance), true);
    }

    /// <summary>
    /// U and V share one native routine: false selects U here, and true selects V below.
    /// </summary>
    public unsafe bool IsClosedInU (Tolerance tolerance)
    {
      return Module1.GeSurfaceIsClosed (GetImpObj (), false, tolerance);
    }

    public unsafe bool IsClosedInV (Tolerance tolerance)
    {
      return Module1.GeSurfaceIsClosed (GetImpObj (), true, tolerance);
    }

    /// <summary>
    /// parameterPoint stands for the native call's out argument, which this signature passes by
    /// value; it is not read.
    /// </summary>
    public unsafe bool IsOn (Point3d point, Geometry.Point2d parameterPoint, Tolerance tolerance)
    {
      return Module1.GeSurfaceIsOn (GetImpObj (), point, tolerance);
    }

    public unsafe Geometry.Point2d ParameterOf (Point3d point, Tolerance tolerance)
    {
      return Module1.GeSurfaceParameterOf (GetImpObj (), point, tolerance);
    }
  }
}
