/*
 * Immutable pair of a System.Drawing.Color and an integer weight, set by the constructor and read
 * through properties; a default instance holds Color.Empty and weight 0.
 */
using System.Drawing;

namespace Solvania.Renvevel.GraphicsSystem
{
  public struct ViewportBorderProperties
  {
    Color m_color;
    int m_weight;

    public ViewportBorderProperties(Color color, int weight)
    {
      m_color = color;
      m_weight = weight;
    }

    public Color Color
    {
      get
      {
        return m_color;
      }
    }

    public int Weight
    {
      get
      {
        return m_weight;
      }
    }

  }
}
