using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A box given by its least and greatest corners.
  /// </summary>
  [Wrapper("AcDbExtents")]
  public struct Extents3d
  {
    private Point3d m_min;
    private Point3d m_max;

    /// <summary>
    /// Makes the box empty: the least corner above the greatest, so the first point taken in sets both.
    /// </summary>
    internal void init()
    {
      m_min = new Point3d(1e20, 1e20, 1e20);
      m_max = new Point3d(-1e20, -1e20, -1e20);
    }
  }
}
