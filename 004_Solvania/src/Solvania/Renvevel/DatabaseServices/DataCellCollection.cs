/*
 * Exposes a native array of data cells as a non-generic IList of DataCell wrappers. Every member
 * reads or changes the native array through NativeMethods on GetImpObj, so nothing is cached on
 * the managed side. Elements are wrapped when read and passed as native pointers when written. The
 * enumerator keeps only the collection and an index, and reads through the checked indexer.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDataCellArray")]
    public sealed partial class DataCellCollection : DisposableWrapper, IList
    {
        internal unsafe NativeBlock014* GetImpObj()
        {
            return (NativeBlock014*)base.UnmanagedObject.ToPointer();
        }

        protected DataCellCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The native array is the wrapper's own when autoDelete is set; the engine frees it.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.GcDbDataCellArray_Delete(GetImpObj());
        }

        /// <summary>
        /// Asks the native array on every call, so a loop that tests Count makes one native call
        /// per test.
        /// </summary>
        public unsafe int Count => NativeMethods.GcDbDataCellArray_length(GetImpObj());

        /// <summary>
        /// Each read wraps the array's cell anew; the array keeps owning it.
        /// </summary>
        public unsafe DataCell this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return new DataCell(new IntPtr(NativeMethods.GcDbDataCellArray_at(GetImpObj(), index)), false);
            }
            set
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                NativeMethods.GcDbDataCellArray_setAt(GetImpObj(), index, value.GetImpObj());
            }
        }

        /// <summary>
        /// Like the other DataCell members below, this calls GetImpObj on value, so a null cell
        /// throws NullReferenceException instead of being stored.
        /// </summary>
        public unsafe int Add(DataCell value) => NativeMethods.GcDbDataCellArray_append(GetImpObj(), value.GetImpObj());

        public unsafe int IndexOf(DataCell value) => NativeMethods.GcDbDataCellArray_find(GetImpObj(), value.GetImpObj());

        public unsafe void Insert(int index, DataCell value) => NativeMethods.GcDbDataCellArray_insertAt(GetImpObj(), index, value.GetImpObj());

        public unsafe void Remove(DataCell value) => NativeMethods.GcDbDataCellArray_remove(GetImpObj(), value.GetImpObj());

        public unsafe void RemoveAt(int index) => NativeMethods.GcDbDataCellArray_removeAt(GetImpObj(), index);

        public unsafe void Clear() => NativeMethods.GcDbDataCellArray_removeAll(GetImpObj());

        public IEnumerator GetEnumerator() => new DataCellCollectionEnumerator(this);

        internal void ICollectionCopyTo(DataCell[] array, int index) => ((ICollection)this).CopyTo(array, index);

        /// <summary>
        /// Relies on IndexOf returning -1 for a cell that is not in the array.
        /// </summary>
        public bool Contains(DataCell value)
        {
            return IndexOf(value) != -1;
        }

        public void CopyTo(DataCell[] array, int index)
        {
            ICollectionCopyTo(array, index);
        }

        /// <summary>
        /// Reads Count once and writes wrapped cells into arr from index upward. For example, index
        /// 2 with three cells fills slots 2, 3 and 4. If the array is too short, SetValue throws
        /// partway through.
        /// </summary>
        void ICollection.CopyTo(Array arr, int index)
        {
            int count = Count;
            for (int i = 0; i < count; i++)
            {
                arr.SetValue(this[i], index++);
            }
        }

        /// <summary>
        /// Each object-typed IList member casts its argument to DataCell, so any other type throws
        /// InvalidCastException.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((DataCell)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((DataCell)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((DataCell)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (DataCell)value);
        }

        void IList.Remove(object value)
        {
            Remove((DataCell)value);
        }

        bool IList.IsFixedSize => false;

        bool IList.IsReadOnly => false;

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (DataCell)value;
            }
        }

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => null;
    }

    internal sealed class DataCellCollectionEnumerator : IEnumerator
    {
        private DataCellCollection m_col;

        private int m_i;

        /// <summary>
        /// Goes through the collection's checked indexer, so reading before the first MoveNext
        /// (index -1) or after the last element throws ArgumentOutOfRangeException.
        /// </summary>
        object IEnumerator.Current => m_col[m_i];

        protected internal DataCellCollectionEnumerator(DataCellCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        /// <summary>
        /// Advances first and then compares with the live Count. With two cells, successive calls
        /// return true, true, false, leaving m_i at 2.
        /// </summary>
        public bool MoveNext()
        {
            m_i++;
            return m_i < m_col.Count;
        }

        public void Reset()
        {
            m_i = -1;
        }
    }
}
