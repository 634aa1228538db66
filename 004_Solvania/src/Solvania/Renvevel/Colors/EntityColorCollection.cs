/*
 * Holds EntityColor values in a growable array: m_imp is the storage and m_count says how many
 * leading slots are live. The typed members do the work, and the explicit IList members cast and
 * forward to them. Add, AddRange and Insert call Grow when the array is too small, while Clear and
 * RemoveAt only shift items or lower the count. Lookups and equality compare the m_RGBM field
 * alone. The enumerator holds the collection itself and reads Count and the indexer on each step,
 * so changes made during a walk show up.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors
{
  public sealed class EntityColorCollectionEnumerator : IEnumerator
  {
    private EntityColorCollection m_col;
    private int m_i;

    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public EntityColorCollectionEnumerator(EntityColorCollection col)
    {
      m_col = col;
      // Starting at -1 puts the cursor before the first item, so the first MoveNext lands on index
      // 0.
      m_i = -1;
    }

    public bool MoveNext()
    {
      m_i = m_i + 1;
      // Count is read again on every call, so items appended during iteration are visited and
      // removals end the walk sooner.
      return m_i < m_col.Count;
    }

    public void Reset()
    {
      m_i = -1;
    }

    public EntityColor Current
    {
      get
      {
        int index = m_i;
        // Past the end this throws InvalidOperationException; before any MoveNext the index is -1,
        // which passes this test and makes the indexer throw ArgumentOutOfRangeException instead.
        if (index >= m_col.Count)
        {
          throw new InvalidOperationException();
        }
        return m_col[index];
      }
    }
  }

  [Wrapper("AcCmEntityColorArray")]
  public class EntityColorCollection : IList
  {
    /// <summary>
    /// Starting capacity used by the parameterless constructor.
    /// </summary>
    public const int DefaultSize = 10;
    private int m_count;
    private EntityColor[] m_imp;

    public EntityColorCollection(int capacity)
    {
      m_imp = new EntityColor[capacity];
    }

    public EntityColorCollection(EntityColor[] values)
    {
      // The input is copied, so later changes to the caller's array don't reach the collection;
      // capacity equals Count, so the first Add grows the array.
      int length = values.Length;
      EntityColor[] copy = new EntityColor[length];
      m_imp = copy;
      m_count = length;
      values.CopyTo(copy, 0);
    }

    public EntityColorCollection()
    {
      m_imp = new EntityColor[DefaultSize];
    }

    /// <summary>
    /// Adopts the array without copying, so the caller and the collection share it; count must not
    /// exceed values.Length, or the indexer fails on the array access.
    /// </summary>
    internal EntityColorCollection(EntityColor[] values, int count)
    {
      m_imp = values;
      m_count = count;
    }

    /// <summary>
    /// Returns the new Count rather than a position; for example, the first Add on an empty
    /// collection returns 1.
    /// </summary>
    public virtual int Add(EntityColor value)
    {
      if (m_count == Capacity)
      {
        Grow(1);
      }
      m_imp[m_count] = value;
      m_count = m_count + 1;
      return m_count;
    }

    public virtual void AddRange(EntityColor[] range)
    {
      if (range == null)
      {
        throw new ArgumentNullException("range");
      }
      // Example: Count 8, Capacity 10 and a range of 5 give 13, so Grow allocates max(20, 13) = 20
      // before the range is copied in at index 8.
      int newCount = m_count + range.Length;
      if (Capacity < newCount)
      {
        Grow(newCount);
      }
      range.CopyTo(m_imp, m_count);
      m_count = newCount;
    }

    public virtual void Clear()
    {
      // Old values stay in the array; only Count drops to 0, and later writes overwrite them.
      m_count = 0;
    }

    public virtual bool Contains(EntityColor value)
    {
      return IndexOf(value) >= 0;
    }

    public virtual void CopyTo(EntityColor[] array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    public virtual EntityColorCollectionEnumerator GetEnumerator()
    {
      return new EntityColorCollectionEnumerator(this);
    }

    /// <summary>
    /// Returns the backing array itself, including the spare slots past Count.
    /// </summary>
    internal EntityColor[] GetInternalArray()
    {
      return m_imp;
    }

    private void Grow(int hint)
    {
      // The new size is max(2 × Capacity, hint), and only the live items are copied; Capacity 10
      // with hint 1 gives 20, and Capacity 0 with hint 1 gives 1.
      int doubled = Capacity << 1;
      EntityColor[] grown = new EntityColor[doubled > hint ? doubled : hint];
      CopyTo(grown, 0);
      m_imp = grown;
    }

    void ICollection.CopyTo(Array array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    /// <summary>
    /// An object of any other type makes this cast throw InvalidCastException.
    /// </summary>
    int IList.Add(object value)
    {
      return Add((EntityColor)value);
    }

    bool IList.Contains(object value)
    {
      return Contains((EntityColor)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((EntityColor)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (EntityColor)value);
    }

    void IList.Remove(object value)
    {
      Remove((EntityColor)value);
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (EntityColor)value;
      }
    }

    /// <summary>
    /// A linear scan of the live items that returns the first index whose m_RGBM matches, or -1; no
    /// other field of EntityColor is compared.
    /// </summary>
    public virtual int IndexOf(EntityColor value)
    {
      uint rgbm = value.m_RGBM;
      for (int i = 0; i < m_count; i++)
      {
        if (m_imp[i].m_RGBM == rgbm)
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// The index lies between 0 and Count inclusive; an index equal to Count appends the item.
    /// </summary>
    public virtual void Insert(int index, EntityColor value)
    {
      if (index >= 0 && index <= m_count)
      {
        if (m_count == Capacity)
        {
          Grow(1);
        }
        // Moves Count − index items up one slot to open a gap, and Array.Copy handles the overlap;
        // for example, Count 3 and index 1 moves items 1–2 to 2–3.
        Array.Copy(m_imp, index, m_imp, index + 1, m_count - index);
        m_imp[index] = value;
        m_count = m_count + 1;
      }
      else
      {
        throw new ArgumentOutOfRangeException("index");
      }
    }

    internal static bool IsEqualTo(EntityColorCollection first, EntityColorCollection second)
    {
      // Two nulls count as equal and one null as unequal; otherwise the counts and each m_RGBM
      // must match in order.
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
          if (second[i].m_RGBM != first[i].m_RGBM)
          {
            return false;
          }
        }
      }
      return true;
    }

    public virtual void Remove(EntityColor value)
    {
      // Only the first match is removed; a value that is not present gives -1, so RemoveAt throws
      // ArgumentOutOfRangeException.
      RemoveAt(IndexOf(value));
    }

    public virtual void RemoveAt(int index)
    {
      if (index < 0 || index >= m_count)
      {
        throw new ArgumentOutOfRangeException("index");
      }
      // Copies the tail down over the removed slot; for example, Count 3 and index 0 copies 2
      // items from 1 to 0, and the old last slot keeps its value.
      Array.Copy(m_imp, index + 1, m_imp, index, m_count - index - 1);
      m_count = m_count - 1;
    }

    internal void SetInternalArray(EntityColor[] value, int count)
    {
      // Replaces the storage without copying, with the same sharing and count limit as the
      // internal constructor.
      m_imp = value;
      m_count = count;
    }

    public virtual EntityColor[] ToArray()
    {
      EntityColor[] result = new EntityColor[m_count];
      Array.Copy(m_imp, 0, result, 0, m_count);
      return result;
    }

    public virtual void TrimToSize()
    {
      // Capacity becomes exactly Count; with Count 0 the next Add grows the array to 1.
      EntityColor[] trimmed = new EntityColor[m_count];
      CopyTo(trimmed, 0);
      m_imp = trimmed;
    }

    public virtual int Capacity
    {
      get
      {
        return m_imp.Length;
      }
      set
      {
        // A value equal to Count leaves the array unchanged, and a smaller one throws; a larger
        // value moves the live items into a new array of that size.
        if (value != m_count)
        {
          if (value < m_count)
          {
            throw new ArgumentOutOfRangeException("value");
          }
          EntityColor[] resized = new EntityColor[value];
          CopyTo(resized, 0);
          m_imp = resized;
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

    public virtual EntityColor this[int index]
    {
      get
      {
        if (index >= 0 && index < m_count)
        {
          return m_imp[index];
        }
        throw new ArgumentOutOfRangeException("index");
      }
      set
      {
        if (index >= 0 && index < m_count)
        {
          m_imp[index] = value;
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
        return this;
      }
    }
  }
}
