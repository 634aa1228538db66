/*
 * Stores a 2D extent as a minimum and a maximum Point2d, compares two extents corner by corner
 * within a Tolerance, and formats them as "(min,max)". The == and != operators and the
 * one-argument IsEqualTo all use Tolerance.Global. Neither constructor checks the corners' order,
 * so the points are kept exactly as given.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbExtents2d")]
  public struct Extents2d : IFormattable
  {
    internal Point2d m_max;
    internal Point2d m_min;

    public Extents2d(double minX, double minY, double maxX, double maxY)
    {
      Point2d minPoint = new Point2d(minX, minY);
      m_min = minPoint;
      Point2d maxPoint = new Point2d(maxX, maxY);
      m_max = maxPoint;
    }

    public Extents2d(Point2d minimum, Point2d maximum)
    {
      m_min = minimum;
      m_max = maximum;
    }

    /// <summary>
    /// The hash comes from ValueType's field-based hashing, not from the tolerance comparison that
    /// == uses.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents2d a, Tolerance tolerance)
    {
      // Both corners must match, each tested with Point2d.IsEqualTo under the same tolerance; if
      // the minimums differ, the maximums are not compared.
      return m_min.IsEqualTo(a.m_min, tolerance) && m_max.IsEqualTo(a.m_max, tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents2d a)
    {
      // The tolerance is read from Tolerance.Global at the moment of the call.
      Tolerance global = Tolerance.Global;
      return IsEqualTo(a, global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static public bool operator ==(Extents2d a, Extents2d b)
    {
      Tolerance global = Tolerance.Global;
      return a.IsEqualTo(b, global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static public bool operator !=(Extents2d a, Extents2d b)
    {
      Tolerance global = Tolerance.Global;
      return !a.IsEqualTo(b, global);
    }

    public string ToString(string format, IFormatProvider provider)
    {
      Point2d maxPoint = m_max;
      Point2d point2d = m_min;
      // The minimum prints first, and format and provider pass to each Point2d; for a min text A
      // and a max text B the result is "(A,B)".
      return string.Format("({0},{1})", point2d.ToString(format, provider), maxPoint.ToString(format, provider));
    }

    public string ToString(IFormatProvider provider)
    {
      // A null format leaves the Point2d formatting to its own default.
      return ToString(null, provider);
    }

    public override string ToString()
    {
      return ToString(null, null);
    }

    public Point2d MaxPoint
    {
      get
      {
        return m_max;
      }
    }

    public Point2d MinPoint
    {
      get
      {
        return m_min;
      }
    }
  }
}
