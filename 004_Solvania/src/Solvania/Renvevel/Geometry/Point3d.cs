using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// Wraps the representation of the mathematical concept of a point
  /// in three dimensional space.
  /// </summary>
  [Wrapper("AcGePoint3d")]
  public partial struct Point3d : IFormattable
  {
    internal double x;
    internal double y;
    internal double z;

    /// <summary>
    /// Constructor from the three coordinates.
    /// </summary>
    public Point3d(double x, double y, double z)
    {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    /// <summary>
    /// Constructor from an array of the three coordinates.
    /// </summary>
    public Point3d(double[] xyz)
    {
      // Requires at least three elements, else IndexOutOfRangeException; further elements are
      // ignored.
      x = xyz[0];
      y = xyz[1];
      z = xyz[2];
    }

    /// <summary>
    /// Writes "(x,y,z)", each coordinate formatted with format and provider.
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      return "(" + x.ToString(format, provider) + "," + y.ToString(format, provider) + "," + z.ToString(format, provider) + ")";
    }

    /// <summary>
    /// Equal when the distance between the points is within tolerance.EqualPoint.
    /// </summary>
    public bool IsEqualTo(Point3d point, Tolerance tolerance)
    {
      return Math.Sqrt((this - point).LengthSqrd) <= tolerance.EqualPoint;
    }

    public static Point3d operator +(Point3d point, Vector3d vector)
    {
      return new Point3d(point.x + vector.m_x, point.y + vector.m_y, point.z + vector.m_z);
    }

    public static Vector3d operator -(Point3d a, Point3d b)
    {
      return new Vector3d(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    /// <summary>
    /// Returns the value as a formatted string using the format information of the
    /// specified format provider.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      string resultString = ToString((string)null, provider);
      return resultString;
    }

    /// <summary>
    /// Returns the actual value as a string.
    /// </summary>
    public override string ToString()
    {
      // Null format and provider let the IFormattable implementation pick its defaults.
      string resultString = ToString((string)null, (IFormatProvider)null);
      return resultString;
    }

    /// <summary>
    /// Returns a point at the origin.
    /// </summary>
    public static Point3d Origin {
      get {
        Point3d v = new Point3d(0.0, 0.0, 0.0);
        return v;
      }
    }

    /// <summary>
    /// Returns the X coordinate of this point.
    /// </summary>
    public double X {
      get {
        return x;
      }
    }

    /// <summary>
    /// Returns the Y coordinate of this point.
    /// </summary>
    public double Y {
      get {
        return y;
      }
    }

    /// <summary>
    /// Returns the Z coordinate of this point.
    /// </summary>
    public double Z {
      get {
        return z;
      }
    }
  }
}
