/*
 * Stores Vector3d values in a growable array: the first m_count slots of m_imp are live, and the
 * rest are spare capacity. Add and Insert enlarge a full array through Grow, AddRange grows it to
 * at least the needed size, and RemoveAt shifts later elements left. The non-generic IList members
 * forward to the typed ones. GetInternalArray and SetInternalArray let internal code read or
 * replace m_imp and m_count directly, without copying.
 */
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
	/// Represents a collection of Vector3ds.
	/// </summary>
	[Wrapper("AcGeVector3dArray")]
	public partial class Vector3dCollection : IList
	{
		/// <summary>
		/// Slots from m_count up to Capacity may still hold stale values left by Clear or RemoveAt.
		/// </summary>
		private int m_count;

		private Vector3d[] m_imp;

		public const int DefaultSize = 10;

		public virtual int Capacity
		{
			get
			{
				return m_imp.Length;
			}
			// Setting the value equal to the count does nothing even when the array is larger, so
			// this cannot trim. A value below the count throws; any other value copies the live
			// elements into a new array of that size.
			set
			{
				int count = m_count;
				if (value != count)
				{
					if (value < count)
					{
						throw new ArgumentOutOfRangeException("value");
					}
					Vector3d[] array = new Vector3d[value];
					CopyTo(array, 0);
					m_imp = array;
				}
			}
		}

		public virtual int Count => m_count;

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

		public virtual Vector3d this[int index]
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
					return;
				}
				throw new ArgumentOutOfRangeException("index");
			}
		}

		/// <summary>
		/// Writes through the non-generic indexer are refused, while reads box the typed value.
		/// </summary>
		object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }

		/// <summary>
		/// An argument that is not a Vector3d, null included, is replaced by new Vector3d(), so
		/// Add("x") appends a vector instead of failing.
		/// </summary>
		int IList.Add(object value) { return Add((value is Vector3d) ? (Vector3d)value : new Vector3d()); }
		bool IList.Contains(object value) { return Contains((value is Vector3d) ? (Vector3d)value : new Vector3d()); }
		int IList.IndexOf(object value) { return IndexOf((value is Vector3d) ? (Vector3d)value : new Vector3d()); }
		void IList.Insert(int index, object value) { Insert(index, (value is Vector3d) ? (Vector3d)value : new Vector3d()); }
		void IList.Remove(object value) { Remove((value is Vector3d) ? (Vector3d)value : new Vector3d()); }

		public virtual object SyncRoot => this;

		public virtual bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public Vector3dCollection(int capacity)
		{
			m_imp = new Vector3d[capacity];
		}

		/// <summary>
		/// The input is copied, so capacity equals values.Length and a null array throws from
		/// values.Length.
		/// </summary>
		public Vector3dCollection(Vector3d[] values)
		{
			Vector3d[] array = new Vector3d[m_count = values.Length];
			m_imp = array;
			values.CopyTo(array, 0);
		}

		public Vector3dCollection()
		{
			m_imp = new Vector3d[DefaultSize];
		}

		/// <summary>
		/// Adopts values as the storage with no copy and no check that count fits its length.
		/// </summary>
		internal Vector3dCollection(Vector3d[] values, int count)
		{
			m_imp = values;
			m_count = count;
		}

		public virtual int Add(Vector3d value)
		{
			// A full array doubles first; with 10 of 10 slots used, capacity becomes 20 and the
			// new item goes to index 10, which is returned.
			if (m_count == Capacity)
			{
				Grow(1);
			}
			m_imp[m_count] = value;
			return m_count++;
		}

		public virtual void AddRange(Vector3d[] range)
		{
			if (range == null)
			{
				throw new ArgumentNullException("range");
			}
			// Grow takes the larger of double the capacity and num: with capacity 10, count 8 and
			// 15 new items, num is 23, so the array becomes 23 long, not 20.
			int num = m_count + range.Length;
			if (Capacity < num)
			{
				Grow(num);
			}
			range.CopyTo(m_imp, m_count);
			m_count = num;
		}

		/// <summary>
		/// Only the count resets; the capacity and the old values in the array remain.
		/// </summary>
		public virtual void Clear()
		{
			m_count = 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Contains(Vector3d value)
		{
			return IndexOf(value) >= 0;
		}

		private void Copy(Vector3d[] source, int sourceIndex, Vector3d[] destination, int destinationIndex, int length)
		{
			global::System.Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}

		/// <summary>
		/// Copies just the live elements to array[index] onward; Array.Copy throws if the
		/// destination is too short.
		/// </summary>
		public virtual void CopyTo(Vector3d[] array, int index)
		{
			global::System.Array.Copy(m_imp, 0, array, index, m_count);
		}

		public virtual Vector3dCollectionEnumerator GetEnumerator()
		{
			return new Vector3dCollectionEnumerator(this);
		}

		internal Vector3d[] GetInternalArray()
		{
			return m_imp;
		}

		/// <summary>
		/// With capacity 0, 0 &lt;&lt; 1 is 0, so the hint of 1 from Add or Insert is what yields a
		/// one-slot array.
		/// </summary>
		internal void Grow(int hint)
		{
			int num = Capacity << 1;
			int newSize = ((num > hint) ? num : hint);
			Vector3d[] array = new Vector3d[newSize];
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
		/// Uses exact == over live slots only, unlike the tolerance comparison in IsEqualTo; the
		/// first match wins.
		/// </summary>
		public virtual int IndexOf(Vector3d value)
		{
			for (int num = 0; num < m_count; num++)
			{
				if (m_imp[num] == value)
				{
					return num;
				}
			}
			return -1;
		}

		public virtual void Insert(int index, Vector3d value)
		{
			if (index < 0 || index > m_count)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			// index == m_count is allowed and appends. Growing before the shift makes sure slot
			// m_count exists; with count 3, inserting at 1 moves elements 1..2 to 2..3.
			if (m_count == Capacity)
			{
				Grow(1);
			}
			Vector3d[] array = m_imp;
			global::System.Array.Copy(array, index, array, index + 1, m_count - index);
			m_imp[index] = value;
			m_count++;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsEqualTo(Vector3dCollection a, Vector3dCollection b, Tolerance tolerance)
		{
			// Two nulls are equal and one null is not, so past this test the condition below means
			// both are non-null.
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
				for (int num = 0; num < a.Count; num++)
				{
					Vector3d vector3d = b[num];
					Vector3d vector3d2 = a[num];
					if (!vector3d2.IsEqualTo(vector3d, tolerance))
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// A missing value gives -1, so RemoveAt throws instead of doing nothing.
		/// </summary>
		public virtual void Remove(Vector3d value)
		{
			RemoveAt(IndexOf(value));
		}

		public virtual void RemoveAt(int index)
		{
			if (index >= 0)
			{
				int count = m_count;
				if (index < count)
				{
					Vector3d[] array = m_imp;
					// With count 4, removing index 1 copies 4-1-1 = 2 elements, from 2..3 to 1..2.
					global::System.Array.Copy(array, index + 1, array, index, count - index - 1);
					m_count--;
					return;
				}
			}
			throw new ArgumentOutOfRangeException("index");
		}

		private void SetCapacity(int value)
		{
			Vector3d[] array = new Vector3d[value];
			CopyTo(array, 0);
			m_imp = array;
		}

		/// <summary>
		/// There is no copy and no validation; a count larger than value.Length makes the indexer
		/// fail inside the array.
		/// </summary>
		internal void SetInternalArray(Vector3d[] value, int count)
		{
			m_imp = value;
			m_count = count;
		}

		public virtual Vector3d[] ToArray()
		{
			int count = m_count;
			Vector3d[] array = new Vector3d[count];
			global::System.Array.Copy(m_imp, 0, array, 0, count);
			return array;
		}

		/// <summary>
		/// An empty collection gets capacity 0, which Grow's hint handles on the next Add.
		/// </summary>
		public virtual void TrimToSize()
		{
			Vector3d[] array = new Vector3d[m_count];
			CopyTo(array, 0);
			m_imp = array;
		}
	}
}
