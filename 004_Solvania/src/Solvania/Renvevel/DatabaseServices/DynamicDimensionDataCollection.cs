/*
 * Exposes a native array of dynamic dimension data pointers as a non-generic .NET collection.
 * Count and the indexer call Module1 on the pointer from GetImpObj each time, so nothing is cached
 * and every read sees the array's current length. The enumerator walks indices through that same
 * Count and indexer, and both CopyTo overloads funnel into the explicit ICollection.CopyTo loop.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  public sealed partial class DynamicDimensionDataCollection : DisposableWrapper, System.Collections.ICollection
  {
    internal unsafe NativeBlock015* GetImpObj()
    {
      return (NativeBlock015*)this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// The native array of dimension data is deleted with the collection; the data it points at are
    /// not.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.GeArrayDelete(GetImpObj());
    }

    public unsafe int Count => Module1.GeArrayLength(GetImpObj());

    /// <summary>
    /// A wrapper over the native data at index that does not own it.
    /// </summary>
    public unsafe DynamicDimensionData this[int index] =>
      new DynamicDimensionData(new IntPtr(*(GcDbDimData**)Module1.GeArrayAt(GetImpObj(), index, sizeof(GcDbDimData*))), false);

    public void CopyTo(DynamicDimensionData[] array, int index)
    {
      ((System.Collections.ICollection) this).CopyTo((Array) array, index);
    }

    public IEnumerator GetEnumerator()
    {
      return (IEnumerator) new DynamicDimensionDataCollectionEnumerator(this);
    }

    /// <summary>
    /// Writes element i to arr[index + i] with no bounds or type checks of its own, so
    /// Array.SetValue throws if the target is too short or has the wrong element type. Example:
    /// with Count 3 and index 2, it fills arr[2], arr[3] and arr[4].
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      int length = this.Count;
      for (int i = 0; i < length; ++i)
      {
        arr.SetValue(this[i], index);
        ++index;
      }
    }

    bool ICollection.IsSynchronized => false;

    /// <summary>
    /// SyncRoot is null and IsSynchronized is false, so lock(SyncRoot) would throw rather than give
    /// a lock object.
    /// </summary>
    object ICollection.SyncRoot => null;
  }

  internal class DynamicDimensionDataCollectionEnumerator : IEnumerator
  {
    private DynamicDimensionDataCollection m_col;
    private int m_i;

    protected internal DynamicDimensionDataCollectionEnumerator(
      DynamicDimensionDataCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Count is read again on every step, so the walk follows the native length as it stands at
      // each call.
      ++this.m_i;
      return this.m_i < this.m_col.Count;
    }

    public virtual void Reset() => this.m_i = -1;

    public virtual object Current
    {
      get
      {
        int index = this.m_i;
        // Current throws InvalidOperationException outside 0..Count-1, which covers both before
        // the first MoveNext and after MoveNext has returned false.
        if (index >= 0 && index < this.m_col.Count)
          return this.m_col[index];
        throw new InvalidOperationException();
      }
    }
  }
}
