/*
 * Wraps a native 3D circular arc for closest-point, tangent, intersection and inside queries. Each
 * overload without a tolerance reads Tolerance.Global and forwards to the overload that takes one,
 * which makes a single native call. Plain and projected line intersection share one native
 * function and differ only in the direction pointer they pass.
 */
namespace Solvania.Renvevel.Geometry
{
  using System;
  using Solvania.Renvevel.Runtime;

  [Wrapper("AcGeCircArc3d")]
  unsafe public sealed partial class CircularArc3d : Curve3d
  {
    internal GcGeCircArc3d* GetImpObj()
    {
      return (GcGeCircArc3d*)UnmanagedObject;
    }

    private CircularArc3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// This factory is the only way to build an instance, since the constructor is private;
    /// autoDelete decides whether the wrapper frees the native arc.
    /// </summary>
    public new static CircularArc3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new CircularArc3d(unmanagedPointer, autoDelete);
    }

    public Point3d[] ClosestPointToPlane(PlanarEntity plane)
    {
      Tolerance tol = Tolerance.Global;
      return ClosestPointToPlane(plane, tol);
    }

    public Line3d GetTangent(Point3d pointValue)
    {
      Tolerance tol = Tolerance.Global;
      return GetTangent(pointValue, tol);
    }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      Tolerance tol = Tolerance.Global;
      return IntersectWith(plane, tol);
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance tol = Tolerance.Global;
      return IntersectWith(line, tol);
    }

    public Point3d[] IntersectWith(CircularArc3d arc)
    {
      Tolerance tol = Tolerance.Global;
      return IntersectWith(arc, tol);
    }

    public bool IsInside(Point3d pointValue)
    {
      Tolerance tol = Tolerance.Global;
      return IsInside(pointValue, tol);
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      Tolerance tol = Tolerance.Global;
      return ProjectedIntersectWith(line, projectionDirection, tol);
    }

    public Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance)
    {
      return Module1.GeCircArc3dClosestToPlane(GetImpObj(), plane.GetImpObj(), tolerance);
    }

    public Line3d GetTangent(Point3d pointValue, Tolerance tolerance)
    {
      // The tangent line is created natively and owned by the returned wrapper; the cast throws if
      // the wrapper is not a Line3d.
      return (Line3d)Entity3d.Create((IntPtr)Module1.GeCircArc3dTangent(GetImpObj(), pointValue, tolerance), true);
    }

    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
    {
      return Module1.GeCircArc3dIntersectPlane(GetImpObj(), plane.GetImpObj(), tolerance);
    }

    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
    {
      // Passes no projection direction; ProjectedIntersectWith uses the same native call with one.
      return Module1.GeCircArc3dIntersectLine(GetImpObj(), line.GetImpObj(), null, tolerance);
    }

    public Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance)
    {
      return Module1.GeCircArc3dIntersectArc(GetImpObj(), arc.GetImpObj(), tolerance);
    }

    public bool IsInside(Point3d pointValue, Tolerance tolerance)
    {
      return Module1.GeCircArc3dIsInside(GetImpObj(), pointValue, tolerance);
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
    {
      // Passes the address of the parameter's copy, which stays valid for the whole native call.
      return Module1.GeCircArc3dIntersectLine(GetImpObj(), line.GetImpObj(), &projectionDirection, tolerance);
    }
  }
}
