/*
 * Wraps a native 2D line segment and measures the length between two parameters on it, using
 * Tolerance.Global when no tolerance is given.
 */
namespace Solvania.Renvevel.Geometry
{
  using System;
  using Solvania.Renvevel.Runtime;

  [Wrapper("AcGeLineSeg2d")]
  unsafe public sealed partial class LineSegment2d : LinearEntity2d
  {
    internal GcGeLineSeg2d* GetImpObj()
    {
      return (GcGeLineSeg2d*)UnmanagedObject;
    }

    private LineSegment2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The private constructor leaves this factory as the only way to create an instance around a
    /// native pointer.
    /// </summary>
    public new static LineSegment2d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new LineSegment2d(unmanagedPointer, autoDelete);
    }

    public double GetSegmentLength(double fromParameter, double toParameter)
    {
      Tolerance tol = Tolerance.Global;
      return GetSegmentLength(fromParameter, toParameter, tol);
    }

    public double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance)
    {
      return Module1.GeLineSeg2dLength(GetImpObj(), fromParameter, toParameter, tolerance);
    }
  }
}
