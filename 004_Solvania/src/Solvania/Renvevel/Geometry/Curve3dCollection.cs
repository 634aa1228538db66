/*
 * Wraps a native growable array of curve pointers as a non-generic IList of Curve3d. Each slot
 * holds one pointer to a native curve. Reads wrap the stored pointer in a Curve3d, while Add,
 * Insert and the indexer setter store the pointer of the curve passed in, and lookups compare
 * pointers rather than geometry. Count, index checks and changes all go through the Module1 array
 * helpers, with one pointer as the element size. Disposal empties the array before destroying and
 * freeing the native block.
 */
namespace Solvania.Renvevel.Geometry
{
    using Solvania.Renvevel.Runtime;
    using System;
    using CLI = System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// <para>Represents a collection of Curve3d objects. </para>
    /// </summary>
    public sealed partial class Curve3dCollection : DisposableWrapper, IList
    {
        internal unsafe NativeBlock041* GetImpObj()
        {
            return (NativeBlock041*)base.UnmanagedObject.ToPointer();
        }

        internal Curve3dCollection(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        //
        // Summary:
        //     Destroys the native object wrapped by this class.
        sealed protected override unsafe void DeleteUnmanagedObject()
        {
            // Setting the length to zero first means the destroy call below is handed an array
            // with no stored curve pointers.
            this.Clear();
            NativeBlock041* impObj = this.GetImpObj();
            // A wrapper whose native pointer is null skips both native calls.
            if (impObj != null)
            {
                NativeMethods.destroyCurve3dArray(impObj, 0);
                NativeMethods.delete((void*)impObj, 24);
            }
        }

        //
        // Summary:
        //     <para>Implements IEnumerable::GetEnumerator.</para>
        public IEnumerator GetEnumerator()
        {
            return new Curve3dCollectionEnumerator(this);
            
        }

        /// <summary>
        /// The object-typed members cast to Curve3d, so a value of another type throws
        /// InvalidCastException. A null value passes the cast but fails when the typed member calls
        /// GetImpObj on it.
        /// </summary>
        int IList.Add(object value)
        {
            return this.Add((Curve3d)value);
        }

        [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            return this.Contains((Curve3d)value);
        }

        int IList.IndexOf(object value)
        {
            return this.IndexOf((Curve3d)value);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (Curve3d)value);
        }

        void IList.Remove(object value)
        {
            this.Remove((Curve3d)value);
        }        

        //
        // Summary:
        //     <para>Implements IList::IsFixedSize.</para>
        public Boolean IsFixedSize
        {
            [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]get { return false; }
        }

        public Boolean IsReadOnly
        {
            [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]get { return false; }
        }

        Boolean ICollection.IsSynchronized
        {
            [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]get { return false; }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Curve3d)value;
            }
        }

        object ICollection.SyncRoot
        {
            get { return null; }
        }

        /// <summary>
        /// The length is read from the native array on every access, so loops that test i &lt;
        /// Count re-read it on each pass.
        /// </summary>
        public unsafe int Count => Module1.GeArrayLength(GetImpObj());

        /// <summary>
        /// A wrapper that does not own the native curve, which stays with whoever added it.
        /// </summary>
        public unsafe Curve3d this[int index]
        {
            get
            {
                // Valid indexes run from 0 to Count - 1. With 3 curves, index 3 throws.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                // The slot stores a curve pointer, so the slot's address is dereferenced once to
                // reach the curve before it is wrapped.
                return Curve3d.Create(*(GcGeCurve3d**)Module1.GeArrayAt(GetImpObj(), index, sizeof(GcGeCurve3d*)));
            }
            set
            {
                // The setter overwrites the slot with the new curve's pointer and does nothing
                // with the curve it replaces.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                *(GcGeCurve3d**)Module1.GeArrayAt(GetImpObj(), index, sizeof(GcGeCurve3d*)) = value.GetImpObj();
            }
        }

        /// <summary>
        /// Keeps the curve's native pointer; returns the index it was stored at.
        /// </summary>
        public unsafe int Add(Curve3d value)
        {
            GcGeCurve3d* pCurve = value.GetImpObj();
            // The insert position is Count, which makes this an append. With 2 curves stored, the
            // new pointer lands in slot 2.
            return Module1.GeArrayInsertAt(GetImpObj(), Count, &pCurve, sizeof(GcGeCurve3d*));
        }

        public unsafe void Clear()
        {
            // Only the length is reset; the curves the pointers referred to are not touched.
            Module1.GeArraySetLength(GetImpObj(), 0, sizeof(GcGeCurve3d*));
        }

        public bool Contains(Curve3d value)
        {
            return IndexOf(value) >= 0;
        }

        /// <summary>
        /// Curves compare by native pointer.
        /// </summary>
        public unsafe int IndexOf(Curve3d value)
        {
            // This is a linear scan that returns the first match. If the same curve was added
            // twice, its lower index is found, and Remove drops only that one.
            for (int i = 0; i < Count; i++)
                if (*(GcGeCurve3d**)Module1.GeArrayAt(GetImpObj(), i, sizeof(GcGeCurve3d*)) == value.GetImpObj())
                    return i;
            return -1;
        }

        /// <summary>
        /// The index may be Count, which appends.
        /// </summary>
        public unsafe void Insert(int index, Curve3d value)
        {
            // Unlike the indexer, Insert accepts Count itself. With 2 curves, Insert(2, c)
            // appends, while Insert(3, c) throws.
            if (index < 0 || index > Count)
                throw new ArgumentOutOfRangeException("index");
            GcGeCurve3d* pCurve = value.GetImpObj();
            Module1.GeArrayInsertAt(GetImpObj(), index, &pCurve, sizeof(GcGeCurve3d*));
        }

        public void Remove(Curve3d value)
        {
            int index = IndexOf(value);
            // Removing a curve that is not in the collection does nothing.
            if (index >= 0)
                RemoveAt(index);
        }

        public unsafe void RemoveAt(int index)
        {
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");
            Module1.GeArrayRemoveAt(GetImpObj(), index, sizeof(GcGeCurve3d*));
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // The destination is not checked up front. An array that is too short throws from
            // SetValue partway through, after the earlier slots have been written.
            for (int i = 0; i < Count; i++)
                array.SetValue(this[i], i + index);
        }
    }
}
