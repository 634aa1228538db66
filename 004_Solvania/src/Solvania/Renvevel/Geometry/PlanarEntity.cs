/*
 * Queries between a planar entity and lines or other planar entities. Each overload without a
 * tolerance reads Tolerance.Global at the moment of the call and forwards to the matching overload
 * that takes one. That overload passes both native pointers and the tolerance to a native routine
 * and returns its result directly. Arguments must be non-null, since their GetImpObj is called.
 */
using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {
    /// <summary>
    /// Reinterprets the stored pointer as a native planar entity, hiding the Surface and Entity3d
    /// versions of the same method.
    /// </summary>
    unsafe internal GcGePlanarEnt* GetImpObj()
    {
      return (GcGePlanarEnt*) UnmanagedObject.ToPointer();
    }

    private protected PlanarEntity (IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}

    public Point3d[] ClosestPointToLinearEntity (LinearEntity3d line)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.ClosestPointToLinearEntity (line, tolerance);
    }

    public Point3d[] ClosestPointToPlanarEntity (PlanarEntity otherPlane)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.ClosestPointToPlanarEntity (otherPlane, tolerance);
    }

    public Point3d[] IntersectWith (LinearEntity3d linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IntersectWith(linearEntity, tolerance);
    }

    public bool IsCoplanarTo (PlanarEntity otherPlanarEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsCoplanarTo (otherPlanarEntity, tolerance);
    }

    /// <summary>
    /// The two IsParallelTo and two IsPerpendicularTo overloads are chosen by the compile-time
    /// argument type, plane or line, and each reaches a separate native routine.
    /// </summary>
    public bool IsParallelTo (PlanarEntity otherPlanarEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsParallelTo (otherPlanarEntity, tolerance);
    }

    public bool IsParallelTo (LinearEntity3d linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsParallelTo (linearEntity, tolerance);
    }

    public bool IsPerpendicularTo (PlanarEntity linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsPerpendicularTo (linearEntity, tolerance);
    }

    public bool IsPerpendicularTo (LinearEntity3d linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsPerpendicularTo (linearEntity, tolerance);
    }

    /// <summary>
    /// The closest point on this plane and the closest point on the line.
    /// </summary>
    public unsafe Point3d[] ClosestPointToLinearEntity (LinearEntity3d line, Tolerance tolerance)
    {
      return Module1.GePlanarClosestToLine (GetImpObj (), line.GetImpObj (), tolerance);
    }

    /// <summary>
    /// The closest point on this plane and the closest point on the other.
    /// </summary>
    public unsafe Point3d[] ClosestPointToPlanarEntity (PlanarEntity otherPlane, Tolerance tolerance)
    {
      return Module1.GePlanarClosestToPlanar (GetImpObj (), otherPlane.GetImpObj (), tolerance);
    }

    /// <summary>
    /// The result array comes straight from the native routine; this wrapper adds no filtering or
    /// ordering.
    /// </summary>
    public unsafe Point3d[] IntersectWith (LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return Module1.GePlanarIntersectLine (GetImpObj (), linearEntity.GetImpObj (), tolerance);
    }

    /// <summary>
    /// The coplanar, parallel and perpendicular tests all delegate to their native routine with the
    /// given tolerance, and nothing is checked here first.
    /// </summary>
    public unsafe bool IsCoplanarTo (PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      return Module1.GePlanarIsCoplanar (GetImpObj (), otherPlanarEntity.GetImpObj (), tolerance);
    }

    public unsafe bool IsParallelTo (PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      return Module1.GePlanarIsParallel (GetImpObj (), otherPlanarEntity.GetImpObj (), tolerance);
    }

    public unsafe bool IsParallelTo (LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return Module1.GePlanarIsParallelToLine (GetImpObj (), linearEntity.GetImpObj (), tolerance);
    }

    /// <summary>
    /// The parameter named linearEntity is a planar entity here, so the call tests plane against
    /// plane.
    /// </summary>
    public unsafe bool IsPerpendicularTo (PlanarEntity linearEntity, Tolerance tolerance)
    {
      return Module1.GePlanarIsPerpendicular (GetImpObj (), linearEntity.GetImpObj (), tolerance);
    }

    /// <summary>
    /// Tests plane against line, through the line routine.
    /// </summary>
    public unsafe bool IsPerpendicularTo (LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return Module1.GePlanarIsPerpendicularToLine (GetImpObj (), linearEntity.GetImpObj (), tolerance);
    }
  }
}
