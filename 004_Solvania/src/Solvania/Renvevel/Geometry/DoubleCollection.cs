using System;
using System.Collections;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGeDoubleArray")]
	public partial class DoubleCollection: System.Collections.IList
	{
		#region Constants

		public const int DefaultSize = 10;

		#endregion

		#region Constructors

		public DoubleCollection(int capacity) {
			m_imp = new double[capacity];
		}
		/// <summary>
		/// Copies values, so the caller's array can be reused afterwards. Throws if values is null.
		/// </summary>
		public DoubleCollection(double[] values) {
			double[] local;
			int count = values.Length;

			local = new double[count];
			m_imp = local;
			m_count = count;
			values.CopyTo(local, 0);
		}
		public DoubleCollection() {
			m_imp = new double[DefaultSize];
		}
		/// <summary>
		/// Takes the array as storage without copying it.
		/// </summary>
		internal DoubleCollection(double[] values, int count) {
			m_imp = values;
			m_count = count;
		}
		#endregion
		#region Methods

		/// <summary>
		/// Adds an item to the end of the DoubleCollection.
		/// </summary>
		/// <param name="value">The value to add to the DoubleCollection</param>
		/// <returns>The zero-based index at which the value has been added.</returns>
		public virtual int Add(double value) {
			if (m_count == Capacity) {
				Grow(1);
			}
			m_imp[m_count] = value;
			return m_count++;
		}

		public virtual void AddRange(double[] range) {
			if (range == null) {
				throw new System.ArgumentNullException("range");
			}
			// Example: count 3 plus a range of 4 needs 7; Grow then gives max(2 × capacity, 7).
			int requiredCapacity = m_count + range.Length;
			if (Capacity < requiredCapacity) {
				Grow(requiredCapacity);
			}
			range.CopyTo(m_imp, m_count);
			m_count = requiredCapacity;
		}

		// Clear everything
		public virtual void Clear() {
			// Only the count is reset; stored values remain in the array.
			m_count = 0;
		}

		public virtual bool Contains(double value) {
			return (IndexOf(value) >= 0);
		}
		private void Copy(double[] source, int sourceIndex, double[] destination, int destinationIndex, int length) {
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}
        public virtual void CopyTo(double[] array, int index)
        {
            // Copy the Array elements to the specified one-dimensional Array
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        // Internal for unwrapping to unmanaged buffer
        internal double[] GetInternalArray()
        {
            // Returns the live backing array; only the first Count entries are meaningful.
            return(m_imp);
        }

		private void Grow(int hint) {
			double[] local;
			// Doubling capacity; from capacity zero the hint alone sets the new size.
			int newcapacity = Capacity << 1;

			if (newcapacity > hint) {
				local = new double[newcapacity];
			} else {
				local = new double[hint];
			}
			this.CopyTo(local, 0);
			m_imp = local;
        }

		void System.Collections.ICollection.CopyTo(Array array, int index) { Array.Copy(m_imp, 0, array, index, m_count); }

		/// <summary>
		/// A boxed value that is not a double is stored as 0.0 rather than rejected.
		/// </summary>
		int IList.Add(object value) { 
		return Add((value is double) ? (double) value : 0.0); 
		}
		bool IList.Contains(object value) { return Contains((value is double) ? (double) value : 0.0); }
		int IList.IndexOf(object value) { return IndexOf((value is double) ? (double) value : 0.0); }
		void IList.Insert(int index, object value) { Insert(index, (value is double) ? (double) value : 0.0); }
		void IList.Remove(object value) { Remove((value is double) ? (double) value : 0.0); }
		object IList.this[int index] { get { return this[index]; } set { this[index] = (value is double) ? (double) value : 0.0; } }

        public virtual int IndexOf(double value) 
        {
            // for better performance, compare m_count with zero
            // instead of using Count, and save it in a local variable.
            int index = 0;
            int count = m_count;

            if (0 < count) {
                double[] localList = m_imp;
                // Uses == on doubles, so NaN is never found and 0.0 matches -0.0.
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
        public virtual void Insert(int index, double value) 
        {
            if (index >= 0 && index <= m_count)
            {
                if (m_count == Capacity)
                {
                    // grow the collection capacity.
                    Grow(1);
                }
                double[] localList = m_imp;
                // Moves the tail up one slot to make room at index.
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

		// tolerance == within(a-b,t) -t <= (a-b) <= t
		internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b, double tolerance) {
			if ((a == null) != (b == null)) {
				return false;
			}			
			if ((a != null) || (b != null)) {
				if (a.Count != b.Count) {
					return false;
				}
				int localindex = 0;
				int count = a.Count;
				if (localindex < count) {
					double abs;
					do {
						abs = a[localindex] - b[localindex];
						// If either value is NaN, both comparisons are false, so the pair is taken
						// as equal.
						if ((abs > tolerance) || (abs < -tolerance)) {
							return false;
						}
					} while(++localindex < count);
				}
			}
			return true;
		}
		/// <summary>
		/// Exact comparison through Equals; unlike ==, NaN equals NaN here, and 0.0 equals -0.0.
		/// </summary>
		internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b) {
			if ((a == null) != (b == null)) {
				return false;
			}			
			if ((a != null) || (b != null)) {
				if (a.Count != b.Count) {
					return false;
				}
				int localindex = 0;
				int count = a.Count;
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

		public virtual void Remove(double value) {
			// A missing value gives index -1, which makes RemoveAt throw.
			RemoveAt(IndexOf(value));
		}
        public virtual void RemoveAt(int index)
        {
            if (index >= 0)
            {
                int count = m_count;
                if (index < count)
                {
                    double[] localArray = m_imp;
                    // Shifts later items down; the freed last slot keeps its old value beyond the
                    // count.
                    Array.Copy(localArray, index+1, localArray, index, count - index - 1);
                    m_count--;
                    return;
                }
            }
            throw new ArgumentOutOfRangeException("index");
        }

		private void SetCapacity(int value) {
			double[] local = new double[value];
			CopyTo(local, 0);
			m_imp = local;
		}

		// Internal for wrapping unmanaged buffer (which we own)
		internal void SetInternalArray(double[] value, int count)
		{
			m_imp = value;
			m_count = count;
		}

		public virtual double[] ToArray()
		{
            double[] target;
            int localCount = m_count;

            // Allocate a new array with the right number of elements
            target = new double[localCount];

            // Copy the elements to the target array
            // - must use non-obsolete Array.Copy
            Array.Copy(m_imp, 0, target, 0, localCount);
            return target;
        }

		public virtual void TrimToSize()
		{
			// Capacity becomes exactly the count.
			double[] local = new double[m_count];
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
                double[] localContent;
				// get the current count and save it in a local variable
				// to not have to access it each time in the look condition
                int count = m_count;
                // Capacity cannot drop below the count; equal to the count is a no-op.
                if (value != count) {
                    if (value < count) {
                        throw new ArgumentOutOfRangeException("value" );;
				    }
				    // new array for the newnew capacity value.
                    localContent = new double[value];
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

		public virtual bool IsSynchronized{ 
			get{ 
				return(false);
			}
		}
		public virtual double this[int index] 
        {
            get
            {
				// Checked against the count, so slots past it are unreachable.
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
				return( this);
			}
		}

        /// <summary>
        /// Returns an enumerator that can iterate through the DoubleCollection.
        /// </summary>
        /// <returns>An IEnumerator for the entire collection.</returns>
        public virtual DoubleCollectionEnumerator GetEnumerator()
        {
            return new DoubleCollectionEnumerator(this);
        }

        internal virtual System.Collections.IEnumerator IEnumerable_GetEnumerator()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Goes through the internal virtual method so a subclass can override the non-generic
            // enumerator.
            return((System.Collections.IEnumerator)((DoubleCollection)this).IEnumerable_GetEnumerator());
        }
		#endregion // Properties
		#region Fields
		private int m_count;
		private double[] m_imp;
		#endregion 
	}
}
