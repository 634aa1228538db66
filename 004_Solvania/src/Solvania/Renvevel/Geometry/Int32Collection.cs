/*
 * Wraps a private list of int values with a count, a read-only indexer and a typed enumerator that
 * walks this collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A list of int values, walked by index.
  /// </summary>
  public sealed class Int32Collection : IEnumerable
  {
    private readonly List<int> m_items = new List<int>();

    public int Count
    {
      get
      {
        return m_items.Count;
      }
    }

    public int this[int index]
    {
      get
      {
        // An index below zero, or at Count or above, throws ArgumentOutOfRangeException from the
        // list.
        return m_items[index];
      }
    }

    public Int32CollectionEnumerator GetEnumerator()
    {
      return new Int32CollectionEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
