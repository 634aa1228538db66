/*
 * Keeps Line2d wrappers in a managed ArrayList and presents them as an IList, with a matching
 * index-based enumerator. It stores the wrapper objects themselves, so Contains, IndexOf and
 * Remove use the list's Equals-based comparison rather than native pointers. The typed members and
 * most explicit non-generic ones forward to the same list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
    public sealed class Line2dCollection : IList
    {
        /// <summary>
        /// Internal, so other code in the assembly can reach the list directly without going
        /// through the typed members.
        /// </summary>
        internal ArrayList Line2dList;

        public Line2dCollection() 
        { 
            Line2dList = new ArrayList(); 
        }

        /// <summary>
        /// The cast makes a non-Line2d argument throw InvalidCastException before it reaches the
        /// list. A null passes the cast and is stored.
        /// </summary>
        int IList.Add(object value) { return Line2dList.Add((Line2d)value); }
        public int Add(Line2d value) { return Line2dList.Add(value); }
        public void Clear() { Line2dList.Clear(); }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value) { return Line2dList.Contains((Line2d)value); }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(Line2d value) {  return Line2dList.Contains(value); }

        /// <summary>
        /// Copies in order into array[index] onward. For example, with 3 items and index 2 it
        /// writes slots 2, 3 and 4. A destination that is too short throws IndexOutOfRangeException
        /// at the first slot past its end.
        /// </summary>
        public void CopyTo(Line2d[] array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array[i + index] = (Line2d)Line2dList[i];
        }

        void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; ++i)
                array.SetValue(Line2dList[i], i + index);
        }

        public IEnumerator GetEnumerator() { return new Line2dCollectionEnumerator(this); }

        int IList.IndexOf(object value) { return Line2dList.IndexOf((Line2d)value); }
        public int IndexOf(Line2d value) { return Line2dList.IndexOf(value); }

        void IList.Insert(int index, object value)
        {
            Line2d value2 = (Line2d)value;
            Line2dList.Insert(index, value2);
        }
        /// <summary>
        /// The list allows index == Count, which appends, and throws ArgumentOutOfRangeException
        /// beyond that.
        /// </summary>
        public void Insert(int index, Line2d value) { Line2dList.Insert(index, value); }

        void IList.Remove(object value) { Line2dList.Remove((Line2d)value); }

        /// <summary>
        /// Removes only the first equal element. A value that is not present is ignored.
        /// </summary>
        public void Remove(Line2d value) { Line2dList.Remove(value); }
        public void RemoveAt(int index) { Line2dList.RemoveAt(index); }

        public int Count { get { return Line2dList.Count; } }

        public Line2d this[int index]
        {
            get { return (Line2d)Line2dList[index]; }
            set { Line2dList[index] = value; }
        }

        object IList.this[int index]
        {
            get { return Line2dList[index]; }
            set { Line2dList[index] = value; }
        }

        bool ICollection.IsSynchronized { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        /// <summary>
        /// IsSynchronized is false and SyncRoot is null, so callers get no lock object from this
        /// collection.
        /// </summary>
        object ICollection.SyncRoot { get { return null; } }

        bool IList.IsFixedSize{ [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

        bool IList.IsReadOnly { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    }

    /// <summary>
    /// Index-based enumerator that starts at -1, so the first MoveNext lands on index 0. Count is
    /// read on each step.
    /// </summary>
    internal sealed class Line2dCollectionEnumerator : IEnumerator
    {
        private Line2dCollection m_col;
        private int m_i;

        protected internal Line2dCollectionEnumerator(Line2dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext() { return (++m_i < m_col.Count); }
        public void Reset() { m_i = -1; }

        public object Current
        {
            get
            {
                // Past the last item this throws InvalidOperationException.
                if (m_i < m_col.Count)
                    return m_col[m_i];
                else
                    throw new InvalidOperationException();
            }
        }
    }
}
