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
