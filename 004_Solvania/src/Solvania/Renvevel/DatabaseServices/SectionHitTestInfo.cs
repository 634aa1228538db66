/*
 * Read-only value type that carries a section hit: the segment index, the point on that segment
 * and the sub-item. Its fields are internal, so only this assembly fills them in.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel.Runtime;

  /// <summary>
  /// Managed analogue of the AcDbSectionHitTestInfo structure.
  /// </summary>
  public struct SectionHitTestInfo
  {
    public int Index
    {
      get { return m_index; }
    }

    public Point3d PtOnSegment
    {
      get { return m_ptOnSegment; }
    }

    public SectionSubItem SubItem
    {
      get { return m_subItem; }
    }

    #region member data

    internal int m_index;
    internal Point3d m_ptOnSegment;
    internal SectionSubItem m_subItem;

    #endregion
  }
}
