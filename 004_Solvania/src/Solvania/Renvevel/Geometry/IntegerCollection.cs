using System;
using System.Collections;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGeIntArray")]
	public partial class IntegerCollection: System.Collections.IList {
		#region Constants

		public const int DefaultSize = 10;

		#endregion
		#region Constructors

		/// <summary>
		/// Takes the given array as storage without copying; count may be smaller than
		/// values.Length.
		/// </summary>
		internal IntegerCollection(int[] values, int count) {
			m_imp = values;
			m_count = count;
		}
		public IntegerCollection(int capacity) {
			m_imp = new int[capacity];
		}
		/// <summary>
		/// Copies values, so later changes to the caller's array do not affect this collection.
		/// Throws if values is null.
		/// </summary>
		public IntegerCollection(int[] values) {
			int[] local;
			int count = values.Length;

			local = new int[count];
			m_imp = local;
			m_count = count;
			values.CopyTo(local, 0);
		}
		/// <summary>
		/// Starts with room for DefaultSize (10) items and a count of zero.
		/// </summary>
		public IntegerCollection() {
			m_imp = new int[DefaultSize];
		}
		#endregion
		#region Methods

		/// <summary>
		/// Returns the index the value was stored at, which is the old count.
		/// </summary>
		public virtual int Add(int value) {
			if (m_count == Capacity) {
				Grow(1);
			}
			m_imp[m_count] = value;
			return m_count++;
		}

        public virtual void AddRange(int[] range) {
            if (range == null) {
                throw new System.ArgumentNullException("range");
            }
            // Example: count 8 and a range of 5 need capacity 13.
            int requiredCapacity = m_count + range.Length;
            if (Capacity < requiredCapacity) {
                // Grow picks the larger of double capacity or the hint, so 10 becomes 20 here, not
                // 13.
                Grow(requiredCapacity);
            }
            range.CopyTo(m_imp, m_count);
            m_count = requiredCapacity;
        }

		// Clear everything
		public virtual void Clear() {
			// Only resets the count; old values stay in the array until overwritten.
			m_count = 0;
		}

		public virtual bool Contains(int value) {
			return (IndexOf(value) >= 0);
		}
		private void Copy(int[] source, int sourceIndex, int[] destination, int destinationIndex, int length) {
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}

        /// <summary>
        /// Copies the entire Array to a compatible one-dimensional array, 
        /// starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional Array that is the destination 
        /// of the elements copied from Array. The Array must have zero-based 
        /// indexing.</param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        public virtual void CopyTo(int[] array, int index)
        {
            // Copy the Array elements to the specified one-dimensional Array
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the IntegerCollection.
        /// </summary>
        /// <returns>An IEnumerator for the entire collection.</returns>
        public virtual IntegerCollectionEnumerator GetEnumerator()
        {
            return new IntegerCollectionEnumerator(this);
        }

        // Internal for unwrapping to unmanaged buffer
        internal int[] GetInternalArray()
        {
            // Hands out the live backing array, whose length is the capacity, not the count; only
            // the first Count items are valid.
            return(m_imp);
        }

        private void Grow(int hint) {
			int[] local;
			// Doubling keeps repeated Add calls cheap on average. With capacity zero this is also
			// zero, so the hint decides the size.
			int newcapacity = Capacity << 1;

			if (newcapacity > hint) {
				local = new int[newcapacity];
			} else {
				local = new int[hint];
			}
			// Copies only the first m_count items; the rest of the new array stays zero.
			this.CopyTo(local, 0);
			m_imp = local;
        }

        void System.Collections.ICollection.CopyTo(Array array, int index) { Array.Copy(m_imp, 0, array, index, m_count); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <summary>
		/// A boxed value that is not an int is stored as 0 rather than rejected.
		/// </summary>
		int IList.Add(object value) { 
		return Add((value is int) ? (int) value : 0); 
		}
		bool IList.Contains(object value) { return Contains((value is int) ? (int) value : 0); }
		int IList.IndexOf(object value) { return IndexOf((value is int) ? (int) value : 0); }
		void IList.Insert(int index, object value) { Insert(index, (value is int) ? (int) value : 0); }
		void IList.Remove(object value) { Remove((value is int) ? (int) value : 0); }
		object IList.this[int index] { get { return this[index]; } set { this[index] = (value is int) ? (int) value : 0; } }

        public virtual int IndexOf(int value) 
        {
            // for better performance, compare m_count with zero
            // instead of using Count, and save it in a local variable.
            int index = 0;
            int count = m_count;

            if (0 < count) {
                int[] localList = m_imp;
                // Linear scan from the front; returns the first match only.
                while( localList[index] != value ) {
                    if (++index >= count) {
                        // return -1, the end of the collection has been reached.
                        // No need to return count.
                        return -1;
                    }
                }
                // value found, stop the search, return the index.
                return index;
            }
            return -1;
        }
        public virtual void Insert(int index, int value) 
        {
            if (index >= 0 && index <= m_count)
            {
                if (m_count == Capacity)
                {
                    // grow the collection capacity.
                    Grow(1);
                }
                int[] localList = m_imp;
                // Shifts the tail right by one before the new value is written; the growth above
                // makes sure the last slot exists.
                Array.Copy(localList, index, localList, index + 1, m_count - index);
                // relpace the insert value at the insert index.
                m_imp[index] = value;
                // increment the count value.
                m_count++;
            }
            else
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

		/// <summary>
		/// Two nulls compare equal; one null and one non-null do not.
		/// </summary>
		internal static bool IsEqualTo(IntegerCollection a, IntegerCollection b) {
			if ((a == null) != (b == null)) {
				return false;
			}			
			if ((a != null) || (b != null)) {
				if (a.Count != b.Count) {
					return false;
				}
				int localindex = 0;
				int count = a.Count;
				// Two empty collections fall through and compare equal.
				if (localindex < count) {
					while(a[localindex].Equals(b[localindex])){
						if (++localindex >= count) {
							return true;
						}
					}
					return false;
				}
			}
			return true;
		}

		public virtual void Remove(int value) {
			// If the value is absent, IndexOf gives -1 and RemoveAt throws
			// ArgumentOutOfRangeException.
			RemoveAt(IndexOf(value));
		}
        public virtual void RemoveAt(int index)
        {
            if (index >= 0)
            {
                int count = m_count;
                if (index < count)
                {
                    int[] localArray = m_imp;
                    // Shifts the tail left by one; the old last slot keeps a stale value beyond
                    // the count.
                    Array.Copy(localArray, index+1, localArray, index, count - index - 1);
                    m_count--;
                    return;
                }
            }
            throw new ArgumentOutOfRangeException("index");
        }

		private void SetCapacity(int value) {
			int[] local = new int[value];
			CopyTo(local, 0);
			m_imp = local;
		}

		// Internal for wrapping unmanaged buffer (which we own)
		internal void SetInternalArray(int[] value, int count)
		{
			m_imp = value;
			m_count = count;
		}

		/// <summary>
		/// Copies the IntegerCollection to a new array of the same type.
		/// </summary>
		/// <returns>The array that which contains a copy of the collection.</returns>
		public virtual int[] ToArray()
		{
            int[] target;
            int localCount = m_count;

            // Allocate a new array with the right number of elements
            target = new int[localCount];

            // Copy the elements to the target array
            // - must use non-obsolete Array.Copy
            Array.Copy(m_imp, 0, target, 0, localCount);
            return target;
        }

        /// <summary>
        /// Sets the capacity to the actual number of elements.
        /// </summary>
		public virtual void TrimToSize()
		{
			// Afterwards capacity equals count; an empty collection gets a zero-length array.
			int[] local = new int[m_count];
			CopyTo(local, 0);
			m_imp = local;
		}

		#endregion // Methods

		#region Properties

        public virtual int Capacity
        {
            get
            {
                // Returning the length of m_imp, the array which contains
                // the actual list.
                return(m_imp.Length);
            }
            set
            {
                int[] localContent;
				// get the current count and save it in a local variable
				// to not have to access it each time in the look condition
                int count = m_count;
                // Setting capacity below the count throws; setting it equal to the count leaves
                // the array unchanged even if it is larger.
                if (value != count) {
                    if (value < count) {
                        throw new ArgumentOutOfRangeException("value" );;
				    }
				    // new array for the newnew capacity value.
                    localContent = new int[value];
                    // copy the current array list into the new one.
				    this.CopyTo(localContent, 0);
				    // set m_imp to the new array.
				    m_imp = localContent;
                }
            }
        }
		public virtual int Count{ 
			get{ 
				return(m_count);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the IntegerCollection has a fixed size.
		/// </summary>
		public virtual bool IsFixedSize{ 
			get{ 
				return(false);
			}
		}

		public virtual bool IsReadOnly{ 
			get{ 
				return(false);
			}
		}

        /// <summary>
        /// Gets a value indicating whether the IntegerCollection is
        /// synchronized (thread-safe).
        /// </summary>
        public virtual bool IsSynchronized{ 
			get{ 
				return(false);
			}
		}
		public virtual int this[int index] 
        {
            get
            {
				// Bounds are checked against the count, not the capacity, so unused slots are
				// never reachable here.
				if (index >= 0 && index < m_count) {
					return m_imp[index];
				}	
				throw new System.ArgumentOutOfRangeException("index");
            }
            set
            {
				if (index >= 0 && index < m_count) {
					m_imp[index] = value;
				} else {
					throw new System.ArgumentOutOfRangeException("index");	
				}

            }
        }

		public virtual object SyncRoot{ 
			get{ 
				// Returns the collection itself as the lock object; no locking is done inside.
				return( this);
			}
		}
		#endregion // Properties

		#region Fields
		private int m_count;
		private int[] m_imp;
		#endregion
	}
}
