using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A managed mirror of AcGeVector3d, a geometric entity.
  /// </summary>
  [Wrapper("AcGeVector3d")]
  public partial struct Vector3d : IFormattable
  {
    internal double m_x;
    internal double m_y;
    internal double m_z;

    /// <summary>
    /// Constructor
    /// </summary>
    public Vector3d(double[] xyz)
    {
      // The array must hold at least three elements; extra elements are ignored.
      m_x = xyz[0];
      m_y = xyz[1];
      m_z = xyz[2];
    }

    public Vector3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    /// <summary>
    /// Writes "(x,y,z)", each coordinate formatted with format and provider.
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      return "(" + m_x.ToString(format, provider) + "," + m_y.ToString(format, provider) + "," + m_z.ToString(format, provider) + ")";
    }

    /// <summary>
    /// Equal when the length of the difference is within tolerance.EqualVector.
    /// </summary>
    public bool IsEqualTo(Vector3d vector, Tolerance tolerance)
    {
      return Math.Sqrt(new Vector3d(m_x - vector.m_x, m_y - vector.m_y, m_z - vector.m_z).LengthSqrd) <= tolerance.EqualVector;
    }

    /// <summary>
    /// Exact comparison of the components, without tolerance.
    /// </summary>
    public static bool operator ==(Vector3d a, Vector3d b)
    {
      return a.m_x == b.m_x && a.m_y == b.m_y && a.m_z == b.m_z;
    }

    public static bool operator !=(Vector3d a, Vector3d b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Returns the value as a string, using provider.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      string resultString = ToString((string)null, provider);
      return resultString;
    }

    /// <summary>
    /// Returns the value as a string.
    /// </summary>
    public override string ToString()
    {
      string resultString = ToString((string)null, (IFormatProvider)null);
      return resultString;
    }

    /// <summary>
    /// Returns the length squared of our vector (no square root needed).
    /// </summary> 
    public double LengthSqrd {
      get {
        // Avoids the square root, so comparisons of lengths should compare against a squared
        // threshold.
        return
          m_x * m_x +
          m_y * m_y +
          m_z * m_z;
      }
    }

    /// <summary>
    /// The x coordinate.
    /// </summary>
    public double X {
      get {
        return m_x;
      }
    }

    /// <summary>
    /// The X axis.
    /// </summary>
    public static Vector3d XAxis {
      get {
        // A fresh value is built on each access.
        Vector3d v = new Vector3d(1.0, 0.0, 0.0);
        return v;
      }
    }

    /// <summary>
    /// The y coordinate.
    /// </summary>
    public double Y {
      get {
        return m_y;
      }
    }

    /// <summary>
    /// Returns the Y axis.
    /// </summary>
    public static Vector3d YAxis {
      get {
        Vector3d v = new Vector3d(0.0, 1.0, 0.0);
        return v;
      }
    }

    /// <summary>
    /// The Z coordinate.
    /// </summary>
    public double Z {
      get {
        return m_z;
      }
    }

    /// <summary>
    /// Returns the Z Axis.
    /// </summary>
    public static Vector3d ZAxis {
      get {
        Vector3d v = new Vector3d(0.0, 0.0, 1.0);
        return v;
      }
    }
  }
}
