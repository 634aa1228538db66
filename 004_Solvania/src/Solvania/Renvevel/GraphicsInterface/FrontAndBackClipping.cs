/*
 * Immutable value that records whether front and back clipping are on, together with the two clip
 * distances, and supports tolerant equality. Two values match only when both on/off flags agree
 * exactly and each distance differs by less than the tolerance's point value. The == and !=
 * operators and the one-argument IsEqualTo use Tolerance.Global.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
  public struct FrontAndBackClipping
  {
    internal bool m_clipFront;
    internal bool m_clipBack;
    internal double m_front;
    internal double m_back;

    /// <summary>
    /// U1 marshals each flag as a single byte.
    /// </summary>
    public FrontAndBackClipping([MarshalAs(UnmanagedType.U1)] bool clipFront, [MarshalAs(UnmanagedType.U1)] bool clipBack,
                                double front, double back)
    {
      m_clipFront = clipFront;
      m_clipBack = clipBack;
      m_front = front;
      m_back = back;
    }

    public bool ClipFront
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_clipFront;
      }
    }

    public bool ClipBack
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_clipBack;
      }
    }

    public double Front
    {
      get
      {
        return m_front;
      }
    }

    public double Back
    {
      get
      {
        return m_back;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(FrontAndBackClipping a, Tolerance tolerance)
    {
      // Flags are compared first; when either flag differs, the distances are never examined.
      if (m_clipBack == a.m_clipBack && m_clipFront == a.m_clipFront)
      {
        double equalPoint = tolerance.m_equalPoint;
        // The comparison is strictly less than, and it applies even to a distance whose clipping
        // is off. With equalPoint 0.5, fronts 1.0 and 1.25 match, while 1.0 and 1.5 do not.
        if (Math.Abs(m_front - a.m_front) < equalPoint && Math.Abs(m_back - a.m_back) < equalPoint)
        {
          return true;
        }
      }
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(FrontAndBackClipping a)
    {
      Tolerance global = Tolerance.Global;
      return IsEqualTo(a, global);
    }

    public override int GetHashCode()
    {
      // The hash comes from ValueType's field-based hashing, not from the tolerant comparison that
      // == uses.
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static public bool operator ==(FrontAndBackClipping a, FrontAndBackClipping b)
    {
      Tolerance global = Tolerance.Global;
      return a.IsEqualTo(b, global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static public bool operator !=(FrontAndBackClipping a, FrontAndBackClipping b)
    {
      Tolerance global = Tolerance.Global;
      return !a.IsEqualTo(b, global);
    }
  }
}
