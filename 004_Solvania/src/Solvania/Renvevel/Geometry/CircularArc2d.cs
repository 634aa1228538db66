/*
 * Wraps a native 2D circular arc for tangent, line-intersection and inside tests. Each query
 * without a tolerance passes Tolerance.Global to its overload that takes one, and that overload
 * makes the native call.
 */
namespace Solvania.Renvevel.Geometry
{
  using System;
  using Solvania.Renvevel.Runtime;

  [Wrapper("AcGeCircArc2d")]
  unsafe public sealed partial class CircularArc2d : Curve2d
  {
    internal GcGeCircArc2d* GetImpObj()
    {
      return (GcGeCircArc2d*)UnmanagedObject;
    }

    private CircularArc2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Instances come only from this factory, because the constructor is private.
    /// </summary>
    public new static CircularArc2d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new CircularArc2d(unmanagedPointer, autoDelete);
    }

    public Line2d GetTangent(Point2d point)
    {
      Tolerance tol = Tolerance.Global;
      return GetTangent(point, tol);
    }

    public Point2d[] IntersectWith(LinearEntity2d line)
    {
      Tolerance tol = Tolerance.Global;
      return IntersectWith(line, tol);
    }

    public bool IsInside(Point2d point)
    {
      Tolerance tol = Tolerance.Global;
      return IsInside(point, tol);
    }

    public Line2d GetTangent(Point2d point, Tolerance tolerance)
    {
      // The native tangent line is wrapped with autoDelete true, so the returned Line2d owns it;
      // the cast throws if the created wrapper is not a Line2d.
      return (Line2d)Entity2d.Create((IntPtr)Module1.GeCircArc2dTangent(GetImpObj(), point, tolerance), true);
    }

    public Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
    {
      return Module1.GeCircArc2dIntersectLine(GetImpObj(), line.GetImpObj(), tolerance);
    }

    public bool IsInside(Point2d point, Tolerance tolerance)
    {
      return Module1.GeCircArc2dIsInside(GetImpObj(), point, tolerance);
    }
  }
}
