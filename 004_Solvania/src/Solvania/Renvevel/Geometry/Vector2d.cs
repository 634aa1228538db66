using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A vector in two dimensional space.
  /// </summary>
  [Wrapper("AcGeVector2d")]
  public struct Vector2d : IFormattable
  {
    internal double x;
    internal double y;

    /// <summary>
    /// Equal when the length of the difference is within tolerance.EqualVector.
    /// </summary>
    public bool IsEqualTo(Vector2d vector, Tolerance tolerance)
    {
      double dx = x - vector.x, dy = y - vector.y;
      return Math.Sqrt(dx * dx + dy * dy) <= tolerance.EqualVector;
    }

    /// <summary>
    /// Exact comparison of the components, without tolerance.
    /// </summary>
    public static bool operator ==(Vector2d a, Vector2d b)
    {
      return a.x == b.x && a.y == b.y;
    }

    public static bool operator !=(Vector2d a, Vector2d b)
    {
      return !(a == b);
    }

    public string ToString(string format, IFormatProvider provider)
    {
      return "(" + x.ToString(format, provider) + "," + y.ToString(format, provider) + ")";
    }
  }
}
