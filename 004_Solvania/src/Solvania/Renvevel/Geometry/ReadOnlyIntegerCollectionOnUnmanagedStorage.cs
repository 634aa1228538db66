/*
 * Presents a native int array as a read-only IntegerCollection. Every mutating member throws
 * NotSupportedException, and Capacity reads back as Count. CopyTo and ToArray copy element by
 * element from the stored pointer, using the base collection's Count as the number of elements.
 * Dispose clears the pointer.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
	internal sealed class ReadOnlyIntegerCollectionOnUnmanagedStorage : IntegerCollection, IDisposable
	{
		/// <summary>
		/// Points at the native array this collection reads. It is not allocated in this class, and
		/// disposal only sets it to null.
		/// </summary>
		private unsafe int* m_pImp;

		private unsafe void ResetPointer()
		{
			m_pImp = null;
		}

		public unsafe ReadOnlyIntegerCollectionOnUnmanagedStorage(int* pArray, uint count)
		{
			m_pImp = pArray;
		}

		public sealed override int Add(int value)
		{
			// All mutators throw the same exception, in line with IsReadOnly and IsFixedSize both
			// reporting true.
			throw new NotSupportedException("read only collection");
		}

		public sealed override void AddRange(int[] range)
		{
			throw new NotSupportedException("read only collection");
		}

		public sealed override void Clear()
		{
			throw new NotSupportedException("read only collection");
		}

		private unsafe void Copy(int* source, int sourceIndex, int[] destination, int destinationIndex, int length)
		{
			if (destinationIndex + length >= destination.Length)
			{
                throw new ArgumentOutOfRangeException("length");
			}
			if (sourceIndex + length >= Count)
			{
                throw new ArgumentOutOfRangeException("length");
			}
		}

		/// <summary>
		/// Throws when count + index exceeds array.Length, so count 3 at index 0 needs an array of
		/// at least 3; count &gt; Count never holds, so the second check never throws.
		/// </summary>
		public sealed override void CopyTo(int[] array, int index)
		{
			var count = Count;
			if (count + index > array.Length)
			{
                throw new ArgumentOutOfRangeException("length");
			}
			if (count > Count)
			{
                throw new ArgumentOutOfRangeException("length");
			}
			unsafe
			{
				for (var i = 0; i < count; i++)
				{
					// Values are read straight through the pointer, so they are whatever native
					// memory holds at the time of the call. With count 3 at index 2, the loop
					// fills array[2], array[3] and array[4].
					array[index + i] = m_pImp[i];
				}
			}
		}

		public sealed override void Insert(int index, int value)
		{
			throw new NotSupportedException("read only collection");
		}

		public sealed override void RemoveAt(int index)
		{
			throw new NotSupportedException("read only collection");
		}

		/// <summary>
		/// The array has length Count and count equals Count, so neither check throws.
		/// </summary>
		public sealed override int[] ToArray()
		{
			int count;
			var array = new int[Count];
			count = Count;
			if (count > array.Length)
			{
                throw new ArgumentOutOfRangeException("length");
			}
			if (count > Count)
			{
                throw new ArgumentOutOfRangeException("length");
			}
			unsafe
			{
				for (var i = 0; i < count; i++)
				{
					// Fills the fresh array from index 0 through the same pointer reads as CopyTo.
					array[i] = m_pImp[i];
				}
			}
			return array;
		}

		public sealed override void TrimToSize()
		{
			throw new NotSupportedException("read only collection");
		}

		public override int Capacity
		{
			set
			{
				throw new NotSupportedException("read only collection");
			}
			get
			{
				// Capacity equals Count because this storage never grows.
				return Count;
            }
		}


		public override bool IsFixedSize => true;

        public override bool IsReadOnly => true;
        

		/// <summary>
		/// SyncRoot is the collection itself, so callers that lock on SyncRoot lock this object.
		/// </summary>
		public override bool IsSynchronized => true;

		public override object SyncRoot => this;

		/// <summary>
		/// Only the setter is overridden, and it throws; reads keep the base indexer's getter.
		/// </summary>
		public override int this[int index]
		{
			set
			{
				throw new NotSupportedException("read only collection");
			}
		}

		/// <summary>
		/// Dispose(false) leaves the pointer as it is; only the disposing path clears it.
		/// </summary>
		protected unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_pImp = null;
			}
		}

		public new void Dispose()
		{
			Dispose(true);
			// The pointer has already been cleared, so the runtime is told not to run a finalizer
			// for this object.
			GC.SuppressFinalize(this);
		}
	}
}
