/*
 * Wraps a private list of IntPtr values with a count, a read-only indexer and a typed enumerator
 * that walks this collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A list of IntPtr values, walked by index.
  /// </summary>
  public sealed class IntPtrCollection : IEnumerable
  {
    private readonly List<IntPtr> m_items = new List<IntPtr>();

    public int Count
    {
      get
      {
        return m_items.Count;
      }
    }

    public IntPtr this[int index]
    {
      get
      {
        // An index below zero, or at Count or above, throws ArgumentOutOfRangeException from the
        // list.
        return m_items[index];
      }
    }

    public IntPtrCollectionEnumerator GetEnumerator()
    {
      return new IntPtrCollectionEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
