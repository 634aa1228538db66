/*
 * Value type holding red, green, blue and alpha as doubles. Each channel has a property that gets
 * or sets its field directly, with no range check or clamping.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiColorRGBA")]
  public struct ColorRGBA
  {
    /// <summary>
    /// All four channels are zero in a default value, since struct fields start at zero.
    /// </summary>
    internal double m_red;
    internal double m_green;
    internal double m_blue;
    internal double m_alpha;

    public ColorRGBA(double red, double green, double blue)
    {
      this.m_red = red;
      this.m_green = green;
      this.m_blue = blue;
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public ColorRGBA(double red, double green, double blue, double alpha)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Chaining to this() zeroes all four channels before the body runs.
    /// </summary>
    internal ColorRGBA(IntPtr unmanagedPointer)
      : this()
    {
    }

    internal void init()
    {
      this.m_red = 0.0;
      this.m_green = 0.0;
      this.m_blue = 0.0;
      this.m_alpha = 0.0;
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Setting one channel leaves the others unchanged. Because this is a struct, setting a channel
    /// through a copy changes only that copy.
    /// </summary>
    public double Alpha
    {
      get
      {
        return this.m_alpha;
      }
      set
      {
        this.m_alpha = value;
      }
    }

    public double Blue
    {
      get
      {
        return this.m_blue;
      }
      set
      {
        this.m_blue = value;
      }
    }

    public double Green
    {
      get
      {
        return this.m_green;
      }
      set
      {
        this.m_green = value;
      }
    }

    public double Red
    {
      get
      {
        return this.m_red;
      }
      set
      {
        this.m_red = value;
      }
    }
  }
}
