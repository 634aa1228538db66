/*
 * Holds Transparency values in a resizable array: items is the storage and m_count marks how many
 * leading slots are live. Both fields are internal, so other code in the assembly can read or
 * replace them without going through the checks here. The explicit IList members cast their
 * arguments and forward to the typed members. Add, AddRange and Insert enlarge the array through
 * Grow, while RemoveAt and Clear only move items or reduce the count. IndexOf and IsEqualTo
 * compare mWhole and nothing else, and the enumerator reads the collection live through Count and
 * the indexer.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors
{
  public sealed class TransparencyCollectionEnumerator : IEnumerator
  {
    private TransparencyCollection m_col;
    private int m_i;

    public TransparencyCollectionEnumerator(TransparencyCollection col)
    {
      m_col = col;
      // The cursor begins at -1, one step before the first item.
      m_i = -1;
    }

    public bool MoveNext()
    {
      m_i = m_i + 1;
      // Because Count is re-read each time, appending during a walk extends it and removing items
      // shortens it.
      return m_i < m_col.Count;
    }

    public void Reset()
    {
      m_i = -1;
    }

    public Transparency Current
    {
      get
      {
        int index = m_i;
        // Reading Current after the end throws InvalidOperationException; reading it before any
        // MoveNext passes -1 to the indexer, which throws ArgumentOutOfRangeException.
        if (index >= m_col.Count)
        {
          throw new InvalidOperationException();
        }
        return m_col[index];
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }
  }

  [Wrapper("AcCmTransparencyArray")]
  public class TransparencyCollection : IList
  {
    public const int DefaultSize = 10;
    /// <summary>
    /// Number of live items; array slots at or past it are spare or hold stale values.
    /// </summary>
    internal int m_count;
    internal Transparency[] items;

    public TransparencyCollection(int capacity)
    {
      items = new Transparency[capacity];
    }

    public TransparencyCollection(Transparency[] values)
    {
      // The input is copied into an array of the same length, so capacity equals Count; a null
      // argument fails when Length is read.
      int length = values.Length;
      Transparency[] copy = new Transparency[length];
      items = copy;
      m_count = length;
      values.CopyTo(copy, 0);
    }

    public TransparencyCollection()
    {
      items = new Transparency[DefaultSize];
    }

    internal TransparencyCollection(Transparency[] values, int count)
    {
      // The array is taken over, not copied, so writes through either reference show in both;
      // count must stay within values.Length.
      items = values;
      m_count = count;
    }

    public virtual int Add(Transparency value)
    {
      if (m_count == Capacity)
      {
        Grow(1);
      }
      items[m_count] = value;
      m_count = m_count + 1;
      // Returns the new Count; for example, adding to a collection of 4 returns 5, and the item
      // sits at index 4.
      return m_count;
    }

    public virtual void AddRange(Transparency[] range)
    {
      if (range == null)
      {
        throw new ArgumentNullException("range");
      }
      // Example: 7 live items, capacity 10 and a range of 6 give 13, which exceeds 10, so Grow
      // allocates max(20, 13) = 20 and the range lands at index 7.
      int newCount = m_count + range.Length;
      if (Capacity < newCount)
      {
        Grow(newCount);
      }
      range.CopyTo(items, m_count);
      m_count = newCount;
    }

    public virtual void Clear()
    {
      // The array keeps its contents and capacity; only Count goes back to 0.
      m_count = 0;
    }

    public virtual bool Contains(Transparency value)
    {
      return IndexOf(value) >= 0;
    }

    public virtual void CopyTo(Transparency[] array, int index)
    {
      Array.Copy(items, 0, array, index, m_count);
    }

    public virtual TransparencyCollectionEnumerator GetEnumerator()
    {
      return new TransparencyCollectionEnumerator(this);
    }

    internal void Copy(Transparency[] source, int sourceIndex, Transparency[] destination, int destinationIndex, int length)
    {
      // Passes straight through to Array.Copy, which also handles overlapping ranges within the
      // same array.
      Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    internal Transparency[] GetInternalArray()
    {
      // Hands out the backing array itself, spare slots included, so writes through it change the
      // collection directly.
      return items;
    }

    private void Grow(int hint)
    {
      // Doubling from capacity 0 gives 0, so in that case the hint decides the size: 1 from Add or
      // Insert, or the full target from AddRange.
      int doubled = Capacity << 1;
      Transparency[] grown = new Transparency[doubled > hint ? doubled : hint];
      CopyTo(grown, 0);
      items = grown;
    }

    void ICollection.CopyTo(Array array, int index)
    {
      Array.Copy(items, 0, array, index, m_count);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    int IList.Add(object value)
    {
      // An object of another type makes the cast throw InvalidCastException.
      return Add((Transparency)value);
    }

    bool IList.Contains(object value)
    {
      return Contains((Transparency)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((Transparency)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (Transparency)value);
    }

    void IList.Remove(object value)
    {
      Remove((Transparency)value);
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (Transparency)value;
      }
    }

    public virtual int IndexOf(Transparency value)
    {
      // Scans only the live items and returns the first position whose mWhole equals the
      // argument's, or -1 if there is none.
      int whole = value.mWhole;
      for (int i = 0; i < m_count; i++)
      {
        if (items[i].mWhole == whole)
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// Valid indexes are 0 to Count; Count appends. Existing items from the index onward shift up
    /// by one.
    /// </summary>
    public virtual void Insert(int index, Transparency value)
    {
      if (index >= 0 && index <= m_count)
      {
        if (m_count == Capacity)
        {
          Grow(1);
        }
        // Shifts items from index up to Count − 1 one slot up to open a gap; with Count 4 and
        // index 4 no items move and the value is appended.
        Array.Copy(items, index, items, index + 1, m_count - index);
        items[index] = value;
        m_count = m_count + 1;
      }
      else
      {
        throw new ArgumentOutOfRangeException("index");
      }
    }

    internal static bool IsEqualTo(TransparencyCollection first, TransparencyCollection second)
    {
      // Equal when both are null, or when both have the same Count and the same mWhole at every
      // position.
      if ((first == null) != (second == null))
      {
        return false;
      }
      if (first != null)
      {
        if (first.Count != second.Count)
        {
          return false;
        }
        for (int i = 0; i < first.Count; i++)
        {
          if (second[i].mWhole != first[i].mWhole)
          {
            return false;
          }
        }
      }
      return true;
    }

    public virtual void Remove(Transparency value)
    {
      // Only the first match goes; if the value is absent, IndexOf gives -1 and RemoveAt throws
      // ArgumentOutOfRangeException.
      RemoveAt(IndexOf(value));
    }

    public virtual void RemoveAt(int index)
    {
      if (index < 0 || index >= m_count)
      {
        throw new ArgumentOutOfRangeException("index");
      }
      // Closes the gap by copying Count − index − 1 items down; removing the last item copies
      // nothing and only lowers Count.
      Array.Copy(items, index + 1, items, index, m_count - index - 1);
      m_count = m_count - 1;
    }

    internal void SetInternalArray(Transparency[] value, int count)
    {
      // Swaps in an array owned by the caller without copying, with the same sharing and count
      // limit as the internal constructor.
      items = value;
      m_count = count;
    }

    public virtual Transparency[] ToArray()
    {
      // Returns a new array of exactly Count items, separate from the storage.
      Transparency[] result = new Transparency[m_count];
      Array.Copy(items, 0, result, 0, m_count);
      return result;
    }

    public virtual void TrimToSize()
    {
      // With no items this makes a zero-length array; after that, Add grows it to capacity 1, then
      // 2, then 4.
      Transparency[] trimmed = new Transparency[m_count];
      CopyTo(trimmed, 0);
      items = trimmed;
    }

    public virtual int Capacity
    {
      get
      {
        return items.Length;
      }
      set
      {
        // A value equal to Count changes nothing, and one below Count throws; for example, Count
        // 3, Capacity 10 and value 5 give a 5-slot array holding the 3 items.
        if (value != m_count)
        {
          if (value < m_count)
          {
            throw new ArgumentOutOfRangeException("value");
          }
          Transparency[] resized = new Transparency[value];
          CopyTo(resized, 0);
          items = resized;
        }
      }
    }

    public virtual int Count
    {
      get
      {
        return m_count;
      }
    }

    public virtual bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    public virtual bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    public virtual bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    public virtual Transparency this[int index]
    {
      // Only indexes 0 to Count − 1 are accepted, so spare slots in the array can't be read or
      // written here.
      get
      {
        if (index >= 0 && index < m_count)
        {
          return items[index];
        }
        throw new ArgumentOutOfRangeException("index");
      }
      set
      {
        if (index >= 0 && index < m_count)
        {
          items[index] = value;
        }
        else
        {
          throw new ArgumentOutOfRangeException("index");
        }
      }
    }

    public virtual object SyncRoot
    {
      get
      {
        // Returns the collection itself; IsSynchronized is false, so callers that share it across
        // threads lock on this object themselves.
        return this;
      }
    }
  }
}
