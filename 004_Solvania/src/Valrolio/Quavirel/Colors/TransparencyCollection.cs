using Valrolio.Quavirel.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.Colors
{
/// <summary>
/// Represents a strongly-typed collection of Valrolio.Quavirel.Colors.Transparency objects.
///
/// </summary>

[Wrapper("AcCmTransparencyArray")]

public class TransparencyCollection : System.Collections.IList
{

 #region Properties and Methods

 /// <summary>
 /// Determines whether an element is in the Valrolio.Quavirel.Colors.TransparencyCollection().
 ///
 ///
 /// Returns True if the value is found in the collection, otherwise false.
 /// </summary>
 [return: MarshalAs(UnmanagedType.U1)]
public virtual bool Contains(Transparency value)
 {
  // Uses IndexOf, which compares only mWhole.
  return this.IndexOf(value) >= 0 ? true : false;
 }

 /// <summary>
 /// Copies the entire Valrolio.Quavirel.Colors.TransparencyCollection() to a compatible one-dimensional array, starting at the specified index of the target array.
 ///
 ///
 /// </summary>
public virtual void CopyTo(Transparency[] array, int index)
 {
  // Copies only the Count live elements. Spare capacity beyond them is not copied.
  Array.Copy(this.m_imp, 0, array, index, this.m_count);
 }

public virtual TransparencyCollectionEnumerator GetEnumerator()
 {
  return new TransparencyCollectionEnumerator(this);
 }

 /// <summary>
 /// Searches for the specified Valrolio.Quavirel.Colors.Transparency and returns the zero-based index of the first occurrence within the entire Valrolio.Quavirel.Colors.TransparencyCollection().
 ///
 ///
 /// Returns The zero-based index of the first occurrence of value within the entire Valrolio.Quavirel.Colors.TransparencyCollection() , if found; otherwise, -1.
 /// </summary>
public virtual int IndexOf(Transparency value)
 {
  for (int i = 0; i < this.m_count; i++)
  {
   // Two transparencies match when their mWhole values are equal.
   if (this.m_imp[i].mWhole == value.mWhole)
   {return i;}
  }
  return -1;
 }

 /// <summary>
 /// Removes the element at the specified index of the Valrolio.Quavirel.Colors.TransparencyCollection().
 ///
 ///
 /// </summary>
public virtual void RemoveAt(int index)
 {
  if (index < 0 || index >= this.m_count)
   throw new ArgumentOutOfRangeException("index");
  // Shifts the tail left by one. For Count 5 and index 1, three elements move. The old last slot
  // keeps its value beyond m_count.
  Array.Copy(this.m_imp, index + 1, this.m_imp, index, this.m_count - index - 1);
  this.m_count--;
 }

 /// <summary>
 /// Copies the elements of the Valrolio.Quavirel.Colors.TransparencyCollection() to a new Valrolio.Quavirel.Colors.Transparency array.
 ///
 ///
 /// Returns An array containing copies of the elements of the Valrolio.Quavirel.Colors.TransparencyCollection() .
 /// </summary>
public virtual Transparency[] ToArray()
 {
  int count = this.m_count;
  Transparency[] b= new Transparency[count];
  Array.Copy(this.m_imp, 0, b, 0, count);
  return b;
 }

 /// <summary>
 /// Sets the capacity to the actual number of elements in the Valrolio.Quavirel.Colors.TransparencyCollection().
 ///
 ///
 /// </summary>
public virtual void TrimToSize()
 {

  // Reallocates to exactly Count slots. With Count 0 this gives an empty array, and the next Add
  // grows it to 1 slot.
  Transparency[] imp= new Transparency[this.m_count];
  this.CopyTo(imp, 0);
  m_imp= imp;
 }






 #endregion

 #region Constructors and Destructor

 /// <summary>
 /// Initializes a new instance of the Valrolio.Quavirel.Colors.TransparencyCollection() class that has the specified initial capacity.
 ///
 ///
 /// </summary>
public TransparencyCollection(int capacity)
 {
  // Starts empty with the given capacity. A negative capacity throws from the array allocation.
  this.m_imp = new Transparency[capacity];
 }

 /// <summary>
 /// Initializes a new instance of the Valrolio.Quavirel.Colors.TransparencyCollection() based on an array of Valrolio.Quavirel.Colors.Transparency values.
 ///
 /// </summary>
public TransparencyCollection(Transparency[] values)
 {
  int length = values.Length;
  Transparency[] imp = new Transparency[length];
  this.m_imp = imp;
  this.m_count = length;
  // Copies the values, so the collection does not share the caller's array. A null argument throws
  // at values.Length.
  values.CopyTo(imp, 0);
 }



public TransparencyCollection()
 {
  this.m_imp = new Transparency[TransparencyCollection.DefaultSize];
 }

/// <summary>
/// Adopts the array without copying it, so the caller and the collection share storage. count must
/// not exceed its length.
/// </summary>
internal TransparencyCollection(Transparency[] values, int count)
 {
  this.m_imp = values;
  this.m_count = count;
 }





 #endregion

 #region Member Variables
 /// <summary>
 /// These fields are internal, so code in the same assembly can change them directly. It must keep
 /// m_count at or below m_imp.Length.
 /// </summary>
 internal int m_count;

 public const int DefaultSize = 10;

internal Transparency[] m_imp;
 #endregion

 #region Implementation

 /// <summary>
 /// Returns a value indicating whether the given Valrolio.Quavirel.Colors.TransparencyCollection()s are equal.
 ///
 /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsEqualTo(TransparencyCollection a, TransparencyCollection b)
 {
  // Two nulls are equal, and one null is unequal. Otherwise equal means the same Count and equal
  // mWhole at each index. Capacity is ignored.
  if (a == null && b == null)
   return true;
  if (a == null || b == null)
   return false;
  if (a.Count != b.Count)
   return false;

  for (int i = 0; i < a.Count; ++i)
  {
   if (a[i].mWhole != b[i].mWhole)
    return false;
  }
  return true;
 }

 /// <summary>
 /// Adds an object to the end of the Valrolio.Quavirel.Colors.TransparencyCollection() .
 ///
 ///
 /// Returns The number of elements in the Valrolio.Quavirel.Colors.TransparencyCollection() after the value has been added.
 /// </summary>
public virtual int Add(Transparency value)
 {

  // Grow(1) doubles the capacity, for example from 10 to 20. The hint matters only at capacity 0,
  // where it gives 1 slot.
  if (this.m_count == this.Capacity)
   this.Grow(1);
  this.m_imp[m_count] = value;
  // Returns the new Count, not the index of the added item. The first Add returns 1.
  return (++this.m_count);
 }

 /// <summary>
 /// Adds the elements of an Valrolio.Quavirel.Colors.Transparency array to the end of the Valrolio.Quavirel.Colors.TransparencyCollection() .
 ///
 ///
 /// </summary>
public virtual void AddRange(Transparency[] range)
 {
  if (range == null)
   throw new ArgumentNullException("range");
  // With Count 8, capacity 10 and 5 new items, num is 13, and Grow(13) allocates max(20, 13) = 20
  // slots. A null range throws before any change.
  int num = this.m_count + range.Length;
  if (this.Capacity < num)
   this.Grow(num);
  range.CopyTo(this.m_imp, this.m_count);
  this.m_count = num;
 }

 /// <summary>
 /// Removes all elements from the Valrolio.Quavirel.Colors.TransparencyCollection() .
 /// </summary>
public virtual void Clear()
 {
  // Only resets the count. Stale elements stay in the array and are overwritten by later adds.
  this.m_count = 0;
 }

/// <summary>
/// A plain pass-through to Array.Copy. It uses no state of this collection.
/// </summary>
[Obsolete("This API will be removed in a future release.")]
public void Copy(Transparency[] source, int sourceIndex, Transparency[] destination, int destinationIndex, int length)
 {
  Array.Copy(source, sourceIndex, destination, destinationIndex, length);
 }

 /// <summary>
 /// Returns the internal array.
 ///
 /// Returns The internal array that Valrolio.Quavirel.Colors.TransparencyCollection() encapsulates, it is typically not preferable to access this method directly.
 /// There is no guarantee it remains alive after the Valrolio.Quavirel.Colors.TransparencyCollection() 's lifetime.
 /// One could consider this a low level unsafe method.
 /// </summary>
internal Transparency[] GetInternalArray()
 {
  // Returns the live backing array. Its length is the capacity, not Count, and writes to it change
  // the collection.
  return this.m_imp;
 }

 /// <summary>
 /// Sizes the Valrolio.Quavirel.Colors.TransparencyCollection() to allow at least hint much room.
 ///
 /// </summary>
private void Grow(int hint)
 {
  // The new size is the larger of twice the capacity and hint. Only the live elements are copied
  // across.
  int num = this.Capacity << 1;
  int num2 = num > hint ? num : hint;
  Transparency[] objArray = new Transparency[num2];
  this.CopyTo(objArray, 0);
  this.m_imp = objArray;
 }

public virtual void Insert(int index, Transparency value)
 {
  // index may equal Count, which appends the value at the end.
  if (index < 0 || index > this.m_count)
   throw new ArgumentOutOfRangeException("index");
  if (this.m_count == this.Capacity)
   this.Grow(1);
  Transparency[] imp = this.m_imp;
  // Moves elements index through Count-1 up one slot. The capacity check above ensures the last
  // one fits.
  Array.Copy(imp, index, imp, index + 1, this.m_count - index);
  this.m_imp[index] = value;
  this.m_count++;
 }

 /// <summary>
 /// Removes the first occurrence of a specific Valrolio.Quavirel.Colors.Transparency from the Valrolio.Quavirel.Colors.TransparencyCollection() .
 ///
 ///
 /// </summary>
public virtual void Remove(Transparency value)
 {
  // A value that is absent makes IndexOf return -1, which RemoveAt rejects with
  // ArgumentOutOfRangeException.
  this.RemoveAt(this.IndexOf(value));
 }

 /// <summary>
 /// Sets the capacity of the Valrolio.Quavirel.Colors.TransparencyCollection() to the specified value.
 ///
 /// </summary>
private void SetCapacity(int value)
 {
  Transparency[] objArray = new Transparency[value];
  this.CopyTo(objArray, 0);
  this.m_imp = objArray;
 }

/// <summary>
/// Adopts the array without copying it and replaces the current contents and count.
/// </summary>
internal void SetInternalArray(Transparency[] value, int count)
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


 /// <summary>
 /// The non-generic IList members cast their argument. A value of another type throws
 /// InvalidCastException.
 /// </summary>
 int System.Collections.IList.Add(object value)
 {
  return this.Add((Transparency)value);
 }

 [return: MarshalAs(UnmanagedType.U1)]
 bool System.Collections.IList.Contains(object value)
 {
  return this.Contains((Transparency)value);
 }

 int System.Collections.IList.IndexOf(object value)
 {
  return this.IndexOf((Transparency)value);
 }

 void System.Collections.IList.Insert(int index, object value)
 {
  this.Insert(index, (Transparency)value);
 }

 void System.Collections.IList.Remove(object value)
 {
  this.Remove((Transparency)value);
 }

 object System.Collections.IList.this[int index]
 {
  get
  {
   return this[index];
  }
  set
  {
   this[index] = (Transparency) value;
  }
 }

 /// <summary>
 /// Gets or sets the number of elements that the Valrolio.Quavirel.Colors.TransparencyCollection() can contain.
 ///
 /// </summary>
public virtual int Capacity
 {
  get
  {
   return this.m_imp.Length;
  }
  set
  {
   // Setting the capacity to the current Count leaves the array as it is. A value below Count
   // throws.
   if (value != this.m_count)
   {
    if (value < this.m_count)
    {
     throw new ArgumentOutOfRangeException("value");
    }
    Transparency[] imp = new Transparency[value];
    this.CopyTo(imp, 0);
    this.m_imp = imp;
   }
  }
 }

 /// <summary>
 /// Gets the number of elements contained in the Valrolio.Quavirel.Colors.TransparencyCollection() .
 ///
 /// </summary>
public virtual int Count
 {
  get
  {
   return this.m_count;
  }
 }

 /// <summary>
 /// Gets a value indicating whether the Valrolio.Quavirel.Colors.TransparencyCollection() has a fixed size.
 ///
 ///
 /// </summary>
public virtual bool IsFixedSize
 {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
   return false;
  }
 }

 /// <summary>
 /// Gets a value indicating whether the Valrolio.Quavirel.Colors.TransparencyCollection() is read-only.
 ///
 ///
 /// </summary>
public virtual bool IsReadOnly
 {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
   return false;
  }
 }

 /// <summary>
 /// Gets a value indicating whether access to the Valrolio.Quavirel.Colors.TransparencyCollection() is synchronized (thread-safe).
 ///
 /// </summary>
public virtual bool IsSynchronized
 {
  [return: MarshalAs(UnmanagedType.U1)]
  get
  {
   return false;
  }
 }

 /// <summary>
 /// Gets or sets the Valrolio.Quavirel.Colors.Transparency at the specified index.
 ///
 /// </summary>
public virtual Transparency this[int index]
 {
  get
  {
   // Checks against Count, not capacity, so spare slots cannot be read or written through the
   // indexer.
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

 /// <summary>
 /// Gets an object that can be used to synchronize access to the Valrolio.Quavirel.Colors.TransparencyCollection() .
 ///
 ///
 /// </summary>
public virtual object SyncRoot
 {
  get
  {
   // Returns the collection itself. Nothing in this class takes that lock.
   return this;
  }
 }




 #endregion
}
}
