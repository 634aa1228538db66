/*
 * Holds grip objects in a managed list while also wrapping a native block that
 * DeleteUnmanagedObject tears down. Count, the indexer, enumeration and CopyTo read only the
 * managed list. Add, Clear and Remove pass through ThrowIfReadOnly first, and membership tests use
 * reference identity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  public sealed partial class GripDataCollection : DisposableWrapper, ICollection<GripData>
  {
    /// <summary>
    /// When true, Add, Clear and Remove throw NotSupportedException, while reads and CopyTo still
    /// work.
    /// </summary>
    private bool m_readOnly;

    private readonly List<GripData> m_items = new List<GripData>();

    public int Count => this.m_items.Count;

    public GripData this[int index] => this.m_items[index];

    public void Add(GripData item)
    {
      this.ThrowIfReadOnly();
      this.m_items.Add(item);
    }

    public void Clear()
    {
      this.ThrowIfReadOnly();
      this.m_items.Clear();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(GripData item) => this.m_items.Exists(g => (object) g == item);

    public void CopyTo(GripData[] array, int arrayIndex) => this.m_items.CopyTo(array, arrayIndex);

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Remove(GripData item)
    {
      this.ThrowIfReadOnly();
      // Only the first reference-equal entry is removed, so an item added twice is still present
      // once afterward. The method returns false when the item is absent.
      int index = this.m_items.FindIndex(g => (object) g == item);
      if (index < 0)
        return false;
      this.m_items.RemoveAt(index);
      return true;
    }

    private void ThrowIfReadOnly()
    {
      if (this.m_readOnly)
        throw new NotSupportedException();
    }

    internal unsafe NativeBlock024* GetImpObj() => (NativeBlock024*) this.UnmanagedObject.ToPointer();

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // A zero pointer skips both steps. Otherwise the grip array inside the native block is
      // destroyed first and the 24-byte block freed after, because freeing first would leave the
      // destroy call working on released memory.
      if (this.GetImpObj() == (NativeBlock024*) IntPtr.Zero)
        return;
      NativeBlock024* imp = this.GetImpObj();
      NativeModule.DestroyGripDataArray(imp, (byte*) 0);
      NativeModule.delete((void*) imp, 24UL);
    }

    public IEnumerator<GripData> GetEnumerator()
    {
      return (IEnumerator<GripData>) new GripDataCollection.Enumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsReadOnly => this.m_readOnly;

    private class Enumerator : IEnumerator<GripData>
    {
      private GripDataCollection m_col;
      private int m_i;

      public Enumerator(GripDataCollection col)
      {
        this.m_col = col;
        this.m_i = -1;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool MoveNext()
      {
        ++this.m_i;
        return this.m_i < this.m_col.Count;
      }

      public virtual void Reset() => this.m_i = -1;

      /// <summary>
      /// Reads the list directly, so before the first MoveNext or past the end, the List indexer
      /// throws ArgumentOutOfRangeException rather than InvalidOperationException.
      /// </summary>
      public virtual GripData Current => this.m_col[this.m_i];

      object IEnumerator.Current => this.m_col[this.m_i];

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
      }

      public void Dispose()
      {
        this.Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
  }
}
