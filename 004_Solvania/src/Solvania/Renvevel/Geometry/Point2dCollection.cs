/*
 * Presents a native array of 2D points as a .NET list. Every read and write goes through Module1
 * array calls that receive sizeof(Point2d) as the element size. Count is queried from the native
 * array each time, so loops see insertions and removals immediately. The non-generic IList members
 * unbox object arguments to Point2d. The public constructor creates and owns a new array, which
 * DeleteUnmanagedObject frees through the base wrapper.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.Geometry
{
	/// <summary>
	/// Point2d Collection
	/// <para>
	/// Corresponding C++ class: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_Geometry_Point2dCollection">AcGePoint2dArray</see>
	/// </para>
	/// </summary>
	[Wrapper("AcGePoint2dArray")]
	public sealed partial class Point2dCollection : DisposableWrapper, IList
	{
		/// <summary>
		/// Sets the size of the default array
		/// </summary>
		public const int DefaultSize = 10;

		internal unsafe NativeBlock046* GetImpObj()
		{
			var UnmanagedPtr = UnmanagedObject;
			return (NativeBlock046*)UnmanagedPtr.ToPointer();
		}

		/// <summary>
		/// autoDelete decides whether this wrapper frees the native array it is given.
		/// </summary>
		internal Point2dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public Point2dCollectionEnumerator GetEnumerator()
		{
			return new Point2dCollectionEnumerator(this);
		}

		internal IEnumerator IEnumerable_GetEnumerator()
		{
			return new Point2dCollectionEnumerator(this);
		}

		#region IEnumerable
		/// <summary>
		/// IEnumerator Interface Implementation
		/// </summary>
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return IEnumerable_GetEnumerator();
		}
		#endregion
		
		#region ICollection
		/// <summary>
		/// Writes element i to slot i + index. For example, with Count 3 and index 2, slots 2, 3
		/// and 4 are filled. SetValue throws if the array is too short or has the wrong element
		/// type.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			int i = 0;
			// The guard keeps the do-while from reading element 0 of an empty collection.
			if (0 < Count)
			{
				do
				{
					Point2d point = this[i];
					array.SetValue(point, i + index);
					i = (i + 1);
				}
				while (i < Count);
			}
		}
		#endregion

		#region IList
		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// A null or non-Point2d value fails at the unboxing cast before anything is
				// written.
				this[index] = (Point2d)value;
			}
		}

		int IList.Add(object value) { return Add((Point2d)value); }
		bool IList.Contains(object value) { return Contains((Point2d)value); }
		int IList.IndexOf(object value) { return IndexOf((Point2d)value); }
		void IList.Insert(int index, object value) { Insert(index, (Point2d)value); }
		void IList.Remove(object value) { Remove((Point2d)value); }
		#endregion

		/// <summary>
		/// A new, empty native array owned by this wrapper.
		/// </summary>
		public unsafe Point2dCollection() : base((IntPtr)Module1.GeArrayNew(), true)
		{
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.GeArrayDelete(GetImpObj());
		}

		/// <summary>
		/// Re-read from native memory on every use.
		/// </summary>
		public unsafe int Count => Module1.GeArrayLength(GetImpObj());

		public unsafe Point2d this[int index]
		{
			get
			{
				// The check must come first, because GeArrayAt returns a raw address that is
				// dereferenced directly. For example, index 3 with Count 3 throws instead of
				// reading past the end.
				if (index < 0 || index >= Count)
					throw new ArgumentOutOfRangeException("index");
				return *(Point2d*)Module1.GeArrayAt(GetImpObj(), index, sizeof(Point2d));
			}
			set
			{
				if (index < 0 || index >= Count)
					throw new ArgumentOutOfRangeException("index");
				*(Point2d*)Module1.GeArrayAt(GetImpObj(), index, sizeof(Point2d)) = value;
			}
		}

		/// <summary>
		/// Returns the index the point was stored at.
		/// </summary>
		public unsafe int Add(Point2d value)
		{
			// Inserting at Count appends. The native call's return value is passed straight back
			// as the index.
			return Module1.GeArrayInsertAt(GetImpObj(), Count, &value, sizeof(Point2d));
		}

		public void AddRange(Point2d[] range)
		{
			// Appends one at a time in array order. A null range throws when the foreach starts.
			foreach (Point2d point in range)
				Add(point);
		}

		public unsafe void Clear()
		{
			Module1.GeArraySetLength(GetImpObj(), 0, sizeof(Point2d));
		}

		public bool Contains(Point2d value)
		{
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// No check of its own. If the array is too short, the array indexing throws after the
		/// earlier slots have already been written.
		/// </summary>
		public void CopyTo(Point2d[] array, int index)
		{
			for (int i = 0; i < Count; i++)
				array[i + index] = this[i];
		}

		/// <summary>
		/// Points compare as the engine's points do, within the global tolerance.
		/// </summary>
		public int IndexOf(Point2d value)
		{
			// The global tolerance is read once, so every comparison in one search uses the same
			// value.
			Tolerance tolerance = Tolerance.Global;
			for (int i = 0; i < Count; i++)
				if (this[i].IsEqualTo(value, tolerance))
					return i;
			return -1;
		}

		/// <summary>
		/// The index may be Count, which appends.
		/// </summary>
		public unsafe void Insert(int index, Point2d value)
		{
			// Unlike the indexer, this allows index equal to Count.
			if (index < 0 || index > Count)
				throw new ArgumentOutOfRangeException("index");
			Module1.GeArrayInsertAt(GetImpObj(), index, &value, sizeof(Point2d));
		}

		/// <summary>
		/// Removes the first equal point, if there is one.
		/// </summary>
		public void Remove(Point2d value)
		{
			// Only the first point within tolerance is removed. Other near-equal points stay.
			int index = IndexOf(value);
			if (index >= 0)
				RemoveAt(index);
		}

		public unsafe void RemoveAt(int index)
		{
			if (index < 0 || index >= Count)
				throw new ArgumentOutOfRangeException("index");
			Module1.GeArrayRemoveAt(GetImpObj(), index, sizeof(Point2d));
		}

		public Point2d[] ToArray()
		{
			Point2d[] array = new Point2d[Count];
			CopyTo(array, 0);
			return array;
		}

		/// <summary>
		/// Copies the points out, empties the array, passes the old count to Module1.tkj, and then
		/// appends the points back. The contents and their order come out unchanged.
		/// </summary>
		public unsafe void TrimToSize()
		{
			Point2d[] array;
			var num = Count;
			array = (new Point2d[num]);
			CopyTo(array, 0);
			Clear();
			Module1.tkj(GetImpObj(), num);
			AddRange(array);
		}


		#region ICollection
		public bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// With a null SyncRoot, callers cannot lock on it to coordinate threads.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region IList
		public bool IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		#endregion
	}
}
