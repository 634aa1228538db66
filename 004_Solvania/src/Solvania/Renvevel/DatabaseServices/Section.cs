/*
 * Wraps a native section entity and presents its heights and boundary points. The top and bottom
 * planes are the two heights above and below the section line, read and set through Height and
 * SetHeight. Boundary returns a SectionVertexCollection, a live IList view that keeps no points of
 * its own: every count, read, write, insert and removal goes straight to the native section, and
 * Interop.Check throws on failing statuses. Its enumerator walks indices over that live view, so
 * edits made during enumeration are seen.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using System.Collections.Generic;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  [Wrapper("AcDbSection")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Section>))]
  public unsafe partial class Section : Entity
  {
    internal GcDbSection* GetImpObj()
    {
      return (GcDbSection*)UnmanagedObject;
    }

    protected internal Section(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region Properties

    /// <summary>
    /// Get or set the distance from the section line to the bottom hatch
    /// </summary>
    [System.ComponentModel.Category("Geometry")]
    [UnitType(UnitType.Distance)]
    public double BottomPlane
    {
      get { return Height(SectionHeight.HeightBelowSectionLine); }
      set { SetHeight(SectionHeight.HeightBelowSectionLine, value); }
    }

    /// <summary>
    /// Get or set the distance from the section line to the top hatch.
    /// </summary>
    [System.ComponentModel.Category("Geometry")]
    [UnitType(UnitType.Distance)]
    public double TopPlane
    {
      get { return Height(SectionHeight.HeightAboveSectionLine); }
      set { SetHeight(SectionHeight.HeightAboveSectionLine, value); }
    }

    #endregion

    public IList<Point3d> Boundary
    {
      get
      {
        // Created on first use and then cached; the view holds only the section, so the cached
        // instance stays current as the section changes.
        if (m_boundary == null)
        {
          m_boundary = new SectionVertexCollection(this);
        }
        return m_boundary;
      }
    }

    IList<Point3d> m_boundary;

    /// <summary>
    /// The enum is passed as its int value, and no status is checked on this read.
    /// </summary>
    public double Height(SectionHeight heightType)
    {
      return Module1_methods.height(GetImpObj(), (int)heightType);
    }

    public void SetHeight(SectionHeight heightType, double height)
    {
      Interop.Check(Module1_methods.setHeight(GetImpObj(), (int)heightType, height));
    }
  }

  #region class SectionVertexCollection

  unsafe partial class SectionVertexCollection : IList<Point3d>
  {
    Section m_section;
    private GcDbSection* GetImpObj()
    {
      return m_section.GetImpObj();
    }

    public SectionVertexCollection(Section section)
    {
      m_section = section;
    }

    #region IList<Point3d> Members

    public virtual IEnumerator<Point3d> GetEnumerator()
    {
      return new Enumerator(this);
    }

    /// <summary>
    /// Backs the explicit implementation of IEnumerable.GetEnumerator.
    /// </summary>
    public virtual System.Collections.IEnumerator IEnumerableGetEnumerator()
    {
      return GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerableGetEnumerator();
    }

    public virtual bool Remove(Point3d item)
    {
      int idx = IndexOf(item);
      if (idx < 0)
        return false;
      RemoveAt(idx);
      return true;
    }

    public virtual bool IsReadOnly
    {
      get { return false; }
    }

    public virtual int Count
    {
      get { return Module1_methods.numVertices(GetImpObj()); }
    }

    public virtual Point3d this[int index]
    {
      get
      {
        Point3d pt;
        Interop.Check(Module1_methods.getVertex(GetImpObj(), index, &pt));
        return pt;
      }
      set { Interop.Check(Module1_methods.setVertex(GetImpObj(), index, value)); }
    }

    public virtual int IndexOf(Point3d item)
    {
      // Linear search that asks the engine for the count and for each point on every step; it
      // returns the first index matched by Point3d.Equals, or -1.
      for (int i = 0; i < Count; i++)
        if (this[i].Equals(item))
          return i;
      return -1;
    }

    public virtual void Insert(int index, Point3d item)
    {
      Interop.Check(Module1_methods.addVertex(GetImpObj(), index, item));
    }

    public virtual void RemoveAt(int index)
    {
      Interop.Check(Module1_methods.removeVertex(GetImpObj(), index));
    }

    public virtual void Add(Point3d item)
    {
      // Appends by inserting at the current count; for example, with 3 vertices the new point goes
      // in at index 3.
      Insert(Count, item);
    }

    public virtual void Clear()
    {
      // Removes from the end until empty; for example, 3 vertices are removed at indices 2, 1 and
      // 0, and an empty boundary makes only the count call.
      while (Count > 0)
        RemoveAt(Count - 1);
    }

    public virtual bool Contains(Point3d item)
    {
      return IndexOf(item) >= 0;
    }

    public virtual void CopyTo(Point3d[] array, int arrayIndex)
    {
      // Reads each point from the engine into consecutive slots starting at arrayIndex, so the
      // caller must supply enough room.
      for (int i = 0; i < Count; i++)
        array[arrayIndex + i] = this[i];
    }

    #endregion

    private class Enumerator : IEnumerator<Point3d>
    {
      private int m_index;
      private IList<Point3d> m_list;
      public Enumerator(IList<Point3d> list)
      {
        // Starts before the first item, so the first MoveNext lands on index 0.
        m_index = -1;
        m_list = list;
      }

      public virtual bool MoveNext()
      {
        // Compares with the count on every call, so points added or removed during enumeration
        // change where it stops.
        return (++m_index) < m_list.Count;
      }
      public virtual void Reset()
      {
        m_index = -1;
      }
      public virtual Point3d Current
      {
        // Fetches the point from the list on each read instead of caching it.
        get { return m_list[m_index]; }
      }
      object System.Collections.IEnumerator.Current
      {
        get { return this.Current; }
      }

      /// <summary>
      /// Nothing to release, because the enumerator holds only the list and an index.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
      }

      public void Dispose()
      {
        this.Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
  }

  #endregion
}
