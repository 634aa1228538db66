using System;
using System.Collections;

using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// The index starts at -1, so Current is valid only after MoveNext has returned true.
  /// </summary>
  class Point3dCollectionEnumerator: IEnumerator
  {
    private Point3dCollection m_col;

    private int m_i;
    
    protected internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    public virtual bool MoveNext ()
    {
      m_i += 1;
      return m_i < m_col.Count;
    }

    public virtual void Reset ()
    {
      m_i = -1;
    }
    
    public virtual Object Current { 
      get { 
        // Only indices past the end are checked; a negative index, as before the first MoveNext,
        // goes straight to the indexer.
        if (m_i >= m_col.Count)
        {
          throw new InvalidOperationException();
        }

        return m_col[m_i + 0];
      }
    }
  }

  [Wrapper("AcGePoint3dArray")]
  public sealed partial class Point3dCollection : DisposableWrapper, IList
  {
    internal Point3dCollection (IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {}

    unsafe internal NativeBlock047* GetImpObj()
    {
      return (NativeBlock047*) UnmanagedObject.ToPointer();
    }

    public IEnumerator GetEnumerator()
    {
      return new Point3dCollectionEnumerator(this);
    }

    /// <summary>
    /// Writes Count elements starting at the given index, so the target array has to have room for
    /// index + Count items.
    /// </summary>
    void ICollection.CopyTo (Array a, int index)
    {
        for(int i = 0; i < this.Count; i++)
        {
            a.SetValue(this[i], i + index);
        }
    }

    Object IList.this [int index] { get { return this[index]; } }

    /// <summary>
    /// The null SyncRoot means there is no shared lock for synchronizing access.
    /// </summary>
    Object ICollection.SyncRoot { get { return null; } }

    bool ICollection.IsSynchronized { get { return false; } }

    bool IList.IsFixedSize { get { return false; } }

    bool IList.IsReadOnly { get { return false; } }
  }
}
