using Solvania.Renvevel.Internal;
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.Geometry
{
	/// <summary>
	/// Represents a collection of Vector2ds.
	/// </summary>
	[Wrapper("AcGeVector2dArray")]
	public partial class Vector2dCollection : IList
	{
		/// <summary>
		/// Only the first m_count slots of m_imp hold elements; slots from m_count up to Capacity
		/// are spare room.
		/// </summary>
		private int m_count;

		private Vector2d[] m_imp;

		/// <summary>
		/// The default size of the collection.
		/// </summary>
		public const int DefaultSize = 10;

		/// <summary>
		/// Gets or sets the number of Renvevel.Geometry.Vector2ds the collection can hold.
		/// </summary>
		public virtual int Capacity
		{
			get
			{
				return m_imp.Length;
			}
			set
			{
				int count = m_count;
				// Setting Capacity equal to Count returns without reallocating, even when the
				// array is larger than Count.
				if (value != count)
				{
					// Shrinking below Count is rejected so that no stored elements are lost.
					if (value < count)
					{
						throw new ArgumentOutOfRangeException("value");
					}
					Vector2d[] array = new Vector2d[value];
					// CopyTo moves only the first m_count elements, so the spare slots of the new
					// array stay default.
					CopyTo(array, 0);
					m_imp = array;
				}
			}
		}

		/// <summary>
		/// Indicates the number of Renvevel.Geometry.Vector2ds in a collection.
		/// </summary>
		/// <returns>
		/// the number of elements in the Renvevel.Geometry.Vector2dCollection class.
		/// </returns>
		public virtual int Count => m_count;

		/// <summary>
		/// Indicates whether the collection has a fixed size.
		/// </summary>
		/// <returns>
		/// true, if the collection has a fixed size; otherwise, false.
		/// </returns>
		public virtual bool IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the collection is read-only.
		/// </summary>
		/// <returns>
		/// true, if the collection is read-only; otherwise, false.
		/// </returns>
		public virtual bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets/sets a Renvevel.Geometry.Vector2d by its index.
		/// </summary>
		/// <param name="index">
		/// the zero-based index
		/// </param>
		/// <returns>
		/// Retrieve the Renvevel.Geometry.Vector2d value at some index, or set the value
		/// </returns>
		public virtual Vector2d this[int index]
		{
			get
			{
				// The check is against m_count, not the array length, so spare capacity slots can
				// never be read or written.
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
					return;
				}
				throw new ArgumentOutOfRangeException("index");
			}
		}

		/// <summary>
		/// IList exposes only a getter here, so nongeneric callers cannot assign through this
		/// indexer.
		/// </summary>
		object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }

		int IList.Add(object value) { return Add((value is Vector2d) ? (Vector2d)value : new Vector2d()); }
		bool IList.Contains(object value) { return Contains((value is Vector2d) ? (Vector2d)value : new Vector2d()); }
		int IList.IndexOf(object value) { return IndexOf((value is Vector2d) ? (Vector2d)value : new Vector2d()); }
		void IList.Insert(int index, object value) { Insert(index, (value is Vector2d) ? (Vector2d)value : new Vector2d()); }
		void IList.Remove(object value) { Remove((value is Vector2d) ? (Vector2d)value : new Vector2d()); }

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		public virtual object SyncRoot => this;

		public virtual bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Initializes an instance of the Renvevel.Geometry.Vector2dCollection class 
		/// that is empty and has sufficient initial capacity to contain the specified 
		/// number of Renvevel.Geometry.Vector2d values.
		/// </summary>
		/// <param name="capacity">
		///  The capacity of the collection to create. 
		/// </param>
		public Vector2dCollection(int capacity)
		{
			// A negative capacity makes the array allocation throw, and the collection starts
			// empty whatever the capacity.
			m_imp = new Vector2d[capacity];
		}

		/// <summary>
		/// Initializes an instance of the Renvevel.Geometry.Vector2dCollection class that contains 
		/// elements copied from an array Renvevel.Geometry.Vector2d values.
		/// </summary>
		/// <param name="values">
		/// An array of Renvevel.Geometry.Vector2d values.
		/// </param>
		public Vector2dCollection(Vector2d[] values)
		{
			// Count is set to the full source length, and the copy leaves the collection
			// independent of the caller's array.
			Vector2d[] array = new Vector2d[m_count = values.Length];
			m_imp = array;
			values.CopyTo(array, 0);
		}

		/// <summary>
		/// Initializes an empty instance of the Renvevel.Geometry.Vector2dCollection class.
		/// </summary>
		public Vector2dCollection()
		{
			m_imp = new Vector2d[DefaultSize];
		}

		/// <summary>
		/// Takes ownership of the given array without copying; count must not exceed values.Length.
		/// </summary>
		internal Vector2dCollection(Vector2d[] values, int count)
		{
			m_imp = values;
			m_count = count;
		}

		/// <summary>
		/// Adds a Renvevel.Geometry.Vector2d to the collection.
		/// </summary>
		/// <param name="value">
		/// The Renvevel.Geometry.Vector2d to be added to the collection.
		/// </param>
		/// <returns>
		/// The index of the added value
		/// </returns>
		public virtual int Add(Vector2d value)
		{
			// Growth happens only when the array is full; for example a capacity of 10 doubles to
			// 20.
			if (m_count == Capacity)
			{
				// A capacity of zero shifted left is still zero, so the hint of 1 keeps the new
				// array at least one element long.
				Grow(1);
			}
			m_imp[m_count] = value;
			return m_count++;
		}

		/// <summary>
		/// Adds the elements of the specified array to the end of this collection.
		/// </summary>
		/// <param name="range">The array elements that should be added to the end of the collection.</param>
		/// <exception cref="System.ArgumentNullException">range is null.</exception>
		public virtual void AddRange(Vector2d[] range)
		{
			if (range == null)
			{
				throw new ArgumentNullException("range");
			}
			// For example Count 8 plus a range of 5 needs 13, so a capacity of 10 grows to 20.
			int num = m_count + range.Length;
			if (Capacity < num)
			{
				// Passing the required total as the hint guarantees room even when doubling alone
				// would be too small.
				Grow(num);
			}
			range.CopyTo(m_imp, m_count);
			m_count = num;
		}

		/// <summary>
		/// Removes all elements from this collection
		/// </summary>
		public virtual void Clear()
		{
			// Only the count is reset; old values stay in the array and are overwritten by later
			// adds.
			m_count = 0;
		}

		/// <summary>
		/// Indicates whether the Renvevel.Geometry.Vector2dCollection class has a specified 
		/// Renvevel.Geometry.Vector2d in points.
		/// </summary>
		/// <param name="value">
		/// The Renvevel.Geometry.Vector2d to locate in this Renvevel.Geometry.Vector2dCollection class. 
		/// </param>
		/// <returns>
		/// true, if the Renvevel.Geometry.Vector2d exists in the Renvevel.Geometry.Vector2dCollection; 
		/// otherwise, false.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Contains(Vector2d value)
		{
			return IndexOf(value) >= 0;
		}

		private void Copy(Vector2d[] source, int sourceIndex, Vector2d[] destination, int destinationIndex, int length)
		{
			global::System.Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}

		/// <summary>
		/// Copies the Renvevel.Geometry.Vector2dCollection values to an existing one-dimensional 
		/// array, starting at the specified index in the array.
		/// </summary>
		/// <param name="array">
		/// The one-dimensional array that is the destination of the values copied from 
		/// Renvevel.Geometry.Vector2dCollection.
		/// </param>
		/// <param name="index">
		/// The index in the array where copying begins. 
		/// </param>
		public virtual void CopyTo(Vector2d[] array, int index)
		{
			// Copies Count elements, not Capacity, so the destination needs only Count free slots
			// after index.
			global::System.Array.Copy(m_imp, 0, array, index, m_count);
		}

		/// <summary>
		/// Returns an Renvevel.Geometry.Vector2dCollectionEnumerator that iterates through 
		/// the Renvevel.Geometry.Vector2dCollection.
		/// </summary>
		/// <returns>
		/// An System.Collections.IEnumerator for the Renvevel.Geometry.Vector2dCollection.
		/// </returns>
		public virtual Vector2dCollectionEnumerator GetEnumerator()
		{
			return new Vector2dCollectionEnumerator(this);
		}

		internal Vector2d[] GetInternalArray()
		{
			// Returns the live backing array, which can be longer than Count; changes through it
			// act on the collection directly.
			return m_imp;
		}

		internal void Grow(int hint)
		{
			// New size is the larger of double the capacity and the hint; with capacity 10 and
			// hint 25 that is 25.
			int num = Capacity << 1;
			int newSize = ((num > hint) ? num : hint);
			Vector2d[] array = new Vector2d[newSize];
			CopyTo(array, 0);
			m_imp = array;
		}

		internal virtual void ICollection_CopyTo(global::System.Array array, int index)
		{
			global::System.Array.Copy(m_imp, 0, array, index, m_count);
		}

		void ICollection.CopyTo(global::System.Array array, int index)
		{
			ICollection_CopyTo(array, index);
		}

		internal virtual IEnumerator IEnumerable_GetEnumerator()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return IEnumerable_GetEnumerator();
		}

		/// <summary>
		/// Returns the index of a particular Renvevel.Geometry.Vector2d in the collection.
		/// </summary>
		/// <param name="value">
		/// The Renvevel.Geometry.Vector2d to find.
		/// </param>
		/// <returns>
		/// The zero-based index of the value, or -1 if it is not found.
		/// </returns>
		public virtual int IndexOf(Vector2d value)
		{
			for (int num = 0; num < m_count; num++)
			{
				// Uses exact equality with no tolerance, unlike IsEqualTo.
				if (m_imp[num] == value)
				{
					return num;
				}
			}
			return -1;
		}

		/// <summary>
		/// Inserts a Renvevel.Geometry.Vector2d into the collection at a particular.
		/// </summary>
		/// <param name="index">
		/// The position at which to insert the Renvevel.Geometry.Vector2d. 
		/// </param>
		/// <param name="value">
		/// The Renvevel.Geometry.Vector2d to insert.
		/// </param>
		public virtual void Insert(int index, Vector2d value)
		{
			if (index < 0 || index > m_count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (m_count == Capacity)
			{
				Grow(1);
			}
			Vector2d[] array = m_imp;
			// Array.Copy handles overlapping ranges within the same array, so shifting right keeps
			// every element.
			global::System.Array.Copy(array, index, array, index + 1, m_count - index);
			m_imp[index] = value;
			m_count++;
		}

		/// <summary>
		/// Compares 2 Renvevel.Geometry.Vector2dCollections for equality
		/// </summary>
		/// <param name="a">
		/// The first Renvevel.Geometry.Vector2dCollection to be compared. 
		/// </param>
		/// <param name="b">
		/// The second Renvevel.Geometry.Vector2dCollection to be compared.
		/// </param>
		/// <param name="tolerance">
		/// The tolerance value.
		/// </param>
		/// <returns>
		/// true if all Renvevel.Geometry.Vector2d's in the Renvevel.Geometry.Vector2dCollection are 
		/// equal; otherwise, false.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsEqualTo(Vector2dCollection a, Vector2dCollection b, Tolerance tolerance)
		{
			// A null and a non-null collection are unequal, while two nulls count as equal.
			if ((a == null) != (b == null))
			{
				return false;
			}
			if (a != null || b != null)
			{
				if (a.Count != b.Count)
				{
					return false;
				}
				// Elements are compared pairwise in order with the tolerance, so equal sets stored
				// in a different order do not match.
				for (int num = 0; num < a.Count; num++)
				{
					Vector2d vector2d = b[num];
					Vector2d vector2d2 = a[num];
					if (!vector2d2.IsEqualTo(vector2d, tolerance))
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Removes the first occurrence of a specific Renvevel.Geometry.Vector2d from the collection.
		/// </summary>
		/// <param name="value">
		/// The Renvevel.Geometry.Vector2d to be removed from the collection.
		/// </param>
		public virtual void Remove(Vector2d value)
		{
			// If value is absent, IndexOf returns -1 and RemoveAt throws
			// ArgumentOutOfRangeException.
			RemoveAt(IndexOf(value));
		}

		/// <summary>
		/// Removes a Renvevel.Geometry.Vector2d from the collection.
		/// </summary>
		/// <param name="index">
		/// The index of the Renvevel.Geometry.Vector2d to be removed from the collection.
		/// </param>
		public virtual void RemoveAt(int index)
		{
			if (index >= 0)
			{
				int count = m_count;
				if (index < count)
				{
					Vector2d[] array = m_imp;
					// Shifts the later elements left by one; the last old slot keeps a stale copy
					// beyond Count.
					global::System.Array.Copy(array, index + 1, array, index, count - index - 1);
					m_count--;
					return;
				}
			}
			throw new ArgumentOutOfRangeException("index");
		}

		private void SetCapacity(int value)
		{
			Vector2d[] array = new Vector2d[value];
			CopyTo(array, 0);
			m_imp = array;
		}

		/// <summary>
		/// Replaces the backing array without copying and without checking count against its
		/// length.
		/// </summary>
		internal void SetInternalArray(Vector2d[] value, int count)
		{
			m_imp = value;
			m_count = count;
		}

		/// <summary>
		/// Copies the elements of the Renvevel.Geometry.Vector2dCollection on to a new 
		/// array.
		/// </summary>
		/// <returns>
		/// An array containing copies of the elements of the Renvevel.Geometry.Vector2dCollection.
		/// </returns>
		public virtual Vector2d[] ToArray()
		{
			int count = m_count;
			Vector2d[] array = new Vector2d[count];
			global::System.Array.Copy(m_imp, 0, array, 0, count);
			return array;
		}

		/// <summary>
		/// Sets the capacity to the actual number of elements in the Renvevel.Geometry.Vector2dCollection.
		/// </summary>
		public virtual void TrimToSize()
		{
			// With a Count of zero this leaves an empty array, after which Grow(1) in Add still
			// gives room for one element.
			Vector2d[] array = new Vector2d[m_count];
			CopyTo(array, 0);
			m_imp = array;
		}
	}
}
