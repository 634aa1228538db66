/*
 * Presents a native growable array of curve pointers as an IList of Curve2d. The array holds raw
 * native pointers: Add, Insert and the indexer setter store value.GetImpObj(), reads wrap the
 * stored pointer in a new non-owning Curve2d, and IndexOf compares pointers. The public
 * constructor creates a fresh array that the wrapper owns. The internal one wraps an existing
 * array with the ownership flag it is given.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry
{
    public sealed partial class Curve2dCollection : DisposableWrapper, IList
    {
        internal unsafe NativeBlock040* GetImpObj()
        {
            
            return (NativeBlock040*)UnmanagedObject.ToPointer();
        }

        internal Curve2dCollection(IntPtr unmanagedPointer, bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empties the array first. Then, if a native array is present, it is destroyed and its
        /// memory freed.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Clear();
            NativeBlock040* pCurveCollection = GetImpObj();
            if (pCurveCollection != null)
            {
                NativeMethods.destroyCurve2dArray(pCurveCollection, 0);
                NativeMethods.delete((void*)pCurveCollection, 24);
            }
        }

        /// <summary>
        /// Each call returns a new enumerator over this collection.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Curve2dCollectionEnumerator(this);
        }

        /// <summary>
        /// These members cast object to Curve2d, so another type throws InvalidCastException. A
        /// null passes the cast and throws NullReferenceException where its native pointer is read.
        /// </summary>
        int IList.Add(object value) { return Add((Curve2d)value); }
        bool IList.Contains(object value) { return Contains((Curve2d)value); }
        int IList.IndexOf(object value) { return IndexOf((Curve2d)value); }
        void IList.Insert(int index, object value) { Insert(index, (Curve2d)value); }
        void IList.Remove(object value) { Remove((Curve2d)value); }

        public bool IsFixedSize => false;

        public bool IsReadOnly => false;

        bool ICollection.IsSynchronized => false;

        object IList.this[int index]
        {
            get => this[index];
            set => this[index]= (Curve2d)value;
        }

        /// <summary>
        /// Returns null, so the collection provides no lock object for callers to synchronise on.
        /// </summary>
        object ICollection.SyncRoot => null;

        /// <summary>
        /// A new, empty native array owned by this wrapper.
        /// </summary>
        public unsafe Curve2dCollection() : base((IntPtr)Module1.GeArrayNew(), true)
        {
        }

        /// <summary>
        /// Read from the native array on every access, and the loops below call it again on each
        /// iteration.
        /// </summary>
        public unsafe int Count => Module1.GeArrayLength(GetImpObj());

        /// <summary>
        /// A wrapper that does not own the native curve, which stays with whoever added it.
        /// </summary>
        public unsafe Curve2d this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                // GeArrayAt gives the address of slot index, with the pointer size as element
                // size. That address is read as a curve pointer and wrapped.
                return Curve2d.Create(*(GcGeCurve2d**)Module1.GeArrayAt(GetImpObj(), index, sizeof(GcGeCurve2d*)));
            }
            set
            {
                // Only existing slots can be overwritten; growing the collection needs Add or
                // Insert. The new pointer replaces the old one in place.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                *(GcGeCurve2d**)Module1.GeArrayAt(GetImpObj(), index, sizeof(GcGeCurve2d*)) = value.GetImpObj();
            }
        }

        /// <summary>
        /// Keeps the curve's native pointer; returns the index it was stored at.
        /// </summary>
        public unsafe int Add(Curve2d value)
        {
            GcGeCurve2d* pCurve = value.GetImpObj();
            // Appends by inserting at index Count. The element is passed as the address of a local
            // holding the pointer, with the pointer size as element size. Adding the same curve
            // twice stores two equal pointers.
            return Module1.GeArrayInsertAt(GetImpObj(), Count, &pCurve, sizeof(GcGeCurve2d*));
        }

        public unsafe void Clear()
        {
            // Only the length is set to zero. The curves themselves are not touched here.
            Module1.GeArraySetLength(GetImpObj(), 0, sizeof(GcGeCurve2d*));
        }

        public bool Contains(Curve2d value)
        {
            return IndexOf(value) >= 0;
        }

        /// <summary>
        /// Curves compare by native pointer.
        /// </summary>
        public unsafe int IndexOf(Curve2d value)
        {
            // Linear scan from the start, so with duplicates the first wins. For example, pointers
            // [A, B, A] give IndexOf(A) = 0 and Contains(A) = true.
            for (int i = 0; i < Count; i++)
                if (*(GcGeCurve2d**)Module1.GeArrayAt(GetImpObj(), i, sizeof(GcGeCurve2d*)) == value.GetImpObj())
                    return i;
            return -1;
        }

        /// <summary>
        /// The index may be Count, which appends.
        /// </summary>
        public unsafe void Insert(int index, Curve2d value)
        {
            // The upper bound is inclusive here, unlike the indexer and RemoveAt, which reject
            // index == Count.
            if (index < 0 || index > Count)
                throw new ArgumentOutOfRangeException("index");
            GcGeCurve2d* pCurve = value.GetImpObj();
            Module1.GeArrayInsertAt(GetImpObj(), index, &pCurve, sizeof(GcGeCurve2d*));
        }

        /// <summary>
        /// Removes only the first matching pointer. A curve that is not present is ignored
        /// silently.
        /// </summary>
        public void Remove(Curve2d value)
        {
            int index = IndexOf(value);
            if (index >= 0)
                RemoveAt(index);
        }

        public unsafe void RemoveAt(int index)
        {
            // Checked here before the native call, so an index of -1 or one equal to Count throws
            // ArgumentOutOfRangeException.
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");
            Module1.GeArrayRemoveAt(GetImpObj(), index, sizeof(GcGeCurve2d*));
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // Copies new non-owning wrappers, not the stored pointers. The array needs room for
            // slots index through index + Count - 1.
            for (int i = 0; i < Count; i++)
                array.SetValue(this[i], i + index);
        }
    }
}
