using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A point in two dimensional space.
  /// </summary>
  [Wrapper("AcGePoint2d")]
  public struct Point2d : IFormattable
  {
    internal double x;
    internal double y;

    public Point2d(double x, double y)
    {
      this.x = x;
      this.y = y;
    }

    /// <summary>
    /// Equal when the distance between the points is within tolerance.EqualPoint.
    /// </summary>
    public bool IsEqualTo(Point2d point, Tolerance tolerance)
    {
      double dx = x - point.x, dy = y - point.y;
      return Math.Sqrt(dx * dx + dy * dy) <= tolerance.EqualPoint;
    }

    public string ToString(string format, IFormatProvider provider)
    {
      return "(" + x.ToString(format, provider) + "," + y.ToString(format, provider) + ")";
    }
  }
}
