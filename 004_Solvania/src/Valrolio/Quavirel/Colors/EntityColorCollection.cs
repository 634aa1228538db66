/*
 * Stores EntityColor values in an array, m_imp, whose first m_count slots are live, while Capacity
 * is the array length. Add, AddRange and Insert enlarge the array through Grow when needed, and
 * Insert and RemoveAt shift later elements with Array.Copy. Lookup, removal by value and IsEqualTo
 * compare only the m_RGBM field. The object-typed IList members cast their arguments to
 * EntityColor and forward to the typed members.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.Colors
{
[Wrapper("AcCmEntityColorArray")]

public class EntityColorCollection : System.Collections.IList
{

 #region Properties and Methods and Events

 [return: MarshalAs(UnmanagedType.U1)]
 public virtual bool Contains(EntityColor value)
 {
  return this.IndexOf(value) >= 0 ? true : false;
 }

 public virtual void CopyTo(EntityColor[] array, int index)
 {
  // Copies only the m_count live elements, not the spare tail of m_imp, so the target needs room
  // for m_count items starting at index.
  Array.Copy(this.m_imp, 0, array, index, this.m_count);
 }

 public virtual EntityColorCollectionEnumerator GetEnumerator()
 {
  return new EntityColorCollectionEnumerator(this);
 }

 public virtual int IndexOf(EntityColor value)
 {
  for (int i = 0; i < this.m_count; i++)
  {
   if (this.m_imp[i].m_RGBM == value.m_RGBM)
   {return i;}
  }
  return -1;
 }

 public virtual void RemoveAt(int index)
 {
  if (index < 0 || index >= this.m_count)
   throw new ArgumentOutOfRangeException("index");
  // Shifts the tail one slot left: with m_count 5 and index 1, elements 2..4 move to 1..3 and
  // m_count becomes 4.
  Array.Copy(this.m_imp, index + 1, this.m_imp, index, this.m_count - index - 1);
  this.m_count--;
 }

 public virtual EntityColor[] ToArray()
 {
  int count = this.m_count;
  EntityColor[] b= new EntityColor[count];
  Array.Copy(this.m_imp, 0, b, 0, count);
  return b;
 }

 public virtual void TrimToSize()
 {

  EntityColor[] imp= new EntityColor[this.m_count];
  this.CopyTo(imp, 0);
  m_imp= imp;
 }






 #endregion

 #region Constructors and Destructor

 public EntityColorCollection(int capacity)
 {
  this.m_imp = new EntityColor[capacity];
 }

 /// <summary>
 /// Copies values, so later changes to the caller's array do not reach the collection; a null array
 /// throws when Length is read.
 /// </summary>
 public EntityColorCollection(EntityColor[] values)
 {
  int length = values.Length;
  EntityColor[] imp = new EntityColor[length];
  this.m_imp = imp;
  this.m_count = length;
  values.CopyTo(imp, 0);
 }



 public EntityColorCollection()
 {
  this.m_imp = new EntityColor[EntityColorCollection.DefaultSize];
 }

 /// <summary>
 /// Keeps the caller's array itself rather than a copy, so both sides share it; count is stored as
 /// given with no bounds check.
 /// </summary>
 internal EntityColorCollection(EntityColor[] values, int count)
 {
  this.m_imp = values;
  this.m_count = count;
 }





 #endregion

 #region Member Variables
 private int m_count;

 public const int DefaultSize = 10;

 private EntityColor[] m_imp;
 #endregion

 #region Implementation

 [return: MarshalAs(UnmanagedType.U1)]
 internal static bool IsEqualTo(EntityColorCollection a, EntityColorCollection b)
 {
  // Two null collections are equal; otherwise equal means the same count and matching m_RGBM at
  // every position, so order matters.
  if (a == null && b == null)
   return true;
  if (a == null || b == null)
   return false;
  if (a.Count != b.Count)
   return false;

  for (int i = 0; i < a.Count; ++i)
  {
   if (a[i].m_RGBM != b[i].m_RGBM)
    return false;
  }
  return true;
 }

 public virtual int Add(EntityColor value)
 {

  // Grow(1) on a full array doubles its length, or takes it from 0 to 1. The return value is the
  // new count, so the first Add returns 1.
  if (this.m_count == this.Capacity)
   this.Grow(1);
  this.m_imp[m_count] = value;
  return (++this.m_count);
 }

 public virtual void AddRange(EntityColor[] range)
 {
  if (range == null)
   throw new ArgumentNullException("range");
  int num = this.m_count + range.Length;
  // With m_count 8, capacity 10 and 5 new items, num is 13 and Grow picks 20; with 30 new items
  // num is 38 and Grow picks 38.
  if (this.Capacity < num)
   this.Grow(num);
  range.CopyTo(this.m_imp, this.m_count);
  this.m_count = num;
 }

 public virtual void Clear()
 {
  // Only resets m_count; the array keeps its length and the references it already holds.
  this.m_count = 0;
 }

 private void Copy(EntityColor[] source, int sourceIndex, EntityColor[] destination, int destinationIndex, int length)
 {
  Array.Copy(source, sourceIndex, destination, destinationIndex, length);
 }

 internal EntityColor[] GetInternalArray()
 {
  return this.m_imp;
 }

 private void Grow(int hint)
 {
  int num = this.Capacity << 1;
  int num2 = num > hint ? num : hint;
  EntityColor[] objArray = new EntityColor[num2];
  this.CopyTo(objArray, 0);
  this.m_imp = objArray;
 }

 /// <summary>
 /// index must lie between 0 and Count inclusive. An index equal to Count appends the item.
 /// </summary>
 public virtual void Insert(int index, EntityColor value)
 {
  if (index < 0 || index > this.m_count)
   throw new ArgumentOutOfRangeException("index");
  if (this.m_count == this.Capacity)
   this.Grow(1);
  EntityColor[] imp = this.m_imp;
  // Moves elements index..m_count-1 one slot right to open the gap; when index equals m_count
  // nothing moves.
  Array.Copy(imp, index, imp, index + 1, this.m_count - index);
  this.m_imp[index] = value;
  this.m_count++;
 }

 public virtual void Remove(EntityColor value)
 {
  // If value is absent, IndexOf gives -1 and RemoveAt throws ArgumentOutOfRangeException.
  this.RemoveAt(this.IndexOf(value));
 }

 private void SetCapacity(int value)
 {
  EntityColor[] objArray = new EntityColor[value];
  this.CopyTo(objArray, 0);
  this.m_imp = objArray;
 }

 internal void SetInternalArray(EntityColor[] value, int count)
 {
  this.m_imp = value;
  this.m_count = count;
 }



 void System.Collections.ICollection.CopyTo(Array array, int index)
 {
  Array.Copy(this.m_imp, 0, array, index, this.m_count);
 }

 System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
 {
  return this.GetEnumerator();
 }


 int System.Collections.IList.Add(object value)
 {
  return this.Add((EntityColor)value);
 }

 [return: MarshalAs(UnmanagedType.U1)]
 bool System.Collections.IList.Contains(object value)
 {
  return this.Contains((EntityColor)value);
 }

 int System.Collections.IList.IndexOf(object value)
 {
  return this.IndexOf((EntityColor)value);
 }

 void System.Collections.IList.Insert(int index, object value)
 {
  this.Insert(index, (EntityColor)value);
 }

 void System.Collections.IList.Remove(object value)
 {
  this.Remove((EntityColor)value);
 }

 object System.Collections.IList.this[int index]
 {
  get
  {
   return this[index];
  }
  set
  {
   this[index] = (EntityColor) value;
  }
 }

 public virtual int Capacity
 {
  get
  {
   return this.m_imp.Length;
  }
  set
  {
   // A value below m_count throws; a value equal to m_count leaves the array as it is; any other
   // value reallocates and copies the live elements.
   if (value != this.m_count)
   {
    if (value < this.m_count)
    {
     throw new ArgumentOutOfRangeException("value");
    }
    EntityColor[] imp = new EntityColor[value];
    this.CopyTo(imp, 0);
    this.m_imp = imp;
   }
  }
 }

 public virtual int Count
 {
  get
  {
   return this.m_count;
  }
 }

 public virtual bool IsFixedSize
 {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
   return false;
  }
 }

 public virtual bool IsReadOnly
 {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
   return false;
  }
 }

 public virtual bool IsSynchronized
 {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
   return false;
  }
 }

 public virtual EntityColor this[int index]
 {
  get
  {
   // Bounds are checked against m_count rather than the array length, so spare capacity slots
   // cannot be read or written through the indexer.
   if (index < 0 || index >= this.m_count)
   {
    throw new ArgumentOutOfRangeException("index");
   }
   return this.m_imp[index];
  }
  set
  {
   if (index < 0 || index >= this.m_count)
   {
    throw new ArgumentOutOfRangeException("index");
   }
   this.m_imp[index] = value;
  }
 }

 public virtual object SyncRoot
 {
  get
  {
   return this;
  }
 }




 #endregion
}
}
