using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// Scale factors along the three axes.
  /// </summary>
  [Wrapper("AcGeScale3d")]
  public struct Scale3d
  {
    internal double m_x;
    internal double m_y;
    internal double m_z;

    public Scale3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }
  }
}
