/*
 * Wraps a private list of uint values with a count, a read-only indexer and a typed enumerator
 * that walks this collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A list of uint values, walked by index.
  /// </summary>
  public sealed class UInt32Collection : IEnumerable
  {
    private readonly List<uint> m_items = new List<uint>();

    public int Count
    {
      get
      {
        return m_items.Count;
      }
    }

    public uint this[int index]
    {
      get
      {
        // An index below zero, or at Count or above, throws ArgumentOutOfRangeException from the
        // list.
        return m_items[index];
      }
    }

    public UInt32CollectionEnumerator GetEnumerator()
    {
      return new UInt32CollectionEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
