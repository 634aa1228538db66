/*
 * Presents a native array of 3D points as a non-generic IList. Count, element access, insertion
 * and removal each go through native array routines, with the element size given as
 * sizeof(Point3d). The indexer reads and writes the point in place at the address the array
 * returns. The enumerator walks by index against the live Count, so it sees changes made while it
 * runs. Points compare within Tolerance.Global.
 */
using System;
using System.Collections;

using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.Geometry
{
  class Point3dCollectionEnumerator: IEnumerator
  {
    private Point3dCollection m_col;

    private int m_i;
    
    protected internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      m_col = collection;
      // -1 is the position before the first element, so MoveNext must run before Current.
      m_i = -1;
    }

    /// <summary>
    /// Example: with Count 2, successive calls move m_i to 0, 1 and 2 and return true, true and
    /// then false.
    /// </summary>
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
        // Reading Current past the end throws InvalidOperationException.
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
    /// Copies in index order into a, starting at index; a must be large enough, or SetValue throws.
    /// </summary>
    void ICollection.CopyTo (Array a, int index)
    {
        for(int i = 0; i < this.Count; i++)
        {
            a.SetValue(this[i], i + index);
        }
    }

    /// <summary>
    /// The setter casts, so a value that is not a Point3d throws instead of being stored.
    /// </summary>
    Object IList.this [int index] { get { return this[index]; } set { this[index] = (Point3d)value; } }

    /// <summary>
    /// A new, empty native array owned by this wrapper.
    /// </summary>
    public unsafe Point3dCollection () : base ((IntPtr) Module1.GeArrayNew (), true)
    {}

    protected override unsafe void DeleteUnmanagedObject ()
    {
      Module1.GeArrayDelete (GetImpObj ());
    }

    /// <summary>
    /// Read from the native array on every call, and the loops in this class recheck it on each
    /// pass.
    /// </summary>
    public unsafe int Count { get { return Module1.GeArrayLength (GetImpObj ()); } }

    public unsafe Point3d this [int index]
    {
      get
      {
        // Valid indexes run from 0 to Count - 1; with Count 3, index 3 throws.
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException ("index");
        return *(Point3d*) Module1.GeArrayAt (GetImpObj (), index, sizeof (Point3d));
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException ("index");
        *(Point3d*) Module1.GeArrayAt (GetImpObj (), index, sizeof (Point3d)) = value;
      }
    }

    /// <summary>
    /// Returns the index the point was stored at.
    /// </summary>
    public unsafe int Add (Point3d value)
    {
      // Inserting at Count appends the point to the end.
      return Module1.GeArrayInsertAt (GetImpObj (), Count, &value, sizeof (Point3d));
    }

    public unsafe void Clear ()
    {
      // Sets the native length to zero instead of removing points one by one.
      Module1.GeArraySetLength (GetImpObj (), 0, sizeof (Point3d));
    }

    public bool Contains (Point3d value)
    {
      return IndexOf (value) >= 0;
    }

    /// <summary>
    /// Points compare as the engine's points do, within the global tolerance.
    /// </summary>
    public int IndexOf (Point3d value)
    {
      // Linear scan that returns the first match, or -1 when there is none; Contains and Remove
      // rely on that -1.
      Tolerance tolerance = Tolerance.Global;
      for (int i = 0; i < Count; i++)
        if (this[i].IsEqualTo (value, tolerance))
          return i;
      return -1;
    }

    /// <summary>
    /// The index may be Count, which appends.
    /// </summary>
    public unsafe void Insert (int index, Point3d value)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException ("index");
      Module1.GeArrayInsertAt (GetImpObj (), index, &value, sizeof (Point3d));
    }

    /// <summary>
    /// Removes the first equal point, if there is one.
    /// </summary>
    public void Remove (Point3d value)
    {
      int index = IndexOf (value);
      if (index >= 0)
        RemoveAt (index);
    }

    public unsafe void RemoveAt (int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException ("index");
      Module1.GeArrayRemoveAt (GetImpObj (), index, sizeof (Point3d));
    }

    /// <summary>
    /// Equal when both hold the same number of points, pairwise equal within tolerance; two nulls
    /// are equal.
    /// </summary>
    internal static bool IsEqualTo (Point3dCollection a, Point3dCollection b, Tolerance tolerance)
    {
      if (a == null || b == null)
        return (object) a == (object) b;
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
        if (!a[i].IsEqualTo (b[i], tolerance))
          return false;
      return true;
    }

    int IList.Add (Object value) { return Add ((Point3d) value); }
    bool IList.Contains (Object value) { return Contains ((Point3d) value); }
    int IList.IndexOf (Object value) { return IndexOf ((Point3d) value); }
    void IList.Insert (int index, Object value) { Insert (index, (Point3d) value); }
    void IList.Remove (Object value) { Remove ((Point3d) value); }

    /// <summary>
    /// With a null SyncRoot and IsSynchronized false, callers get no lock object here and must
    /// synchronise on something else.
    /// </summary>
    Object ICollection.SyncRoot { get { return null; } }

    bool ICollection.IsSynchronized { get { return false; } }

    bool IList.IsFixedSize { get { return false; } }

    bool IList.IsReadOnly { get { return false; } }
  }
}
