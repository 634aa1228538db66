using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Interop.Common;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry
{
    public sealed partial class Curve2dCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// The native array behind this collection is reached through the base class pointer.
        /// </summary>
        internal unsafe NativeBlock040* GetImpObj()
        {
            
            return (NativeBlock040*)UnmanagedObject.ToPointer();
        }

        internal Curve2dCollection(IntPtr unamanagedPointer, bool autoDelete) :
            base(unamanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Clear runs first so managed entries are released before the native array is destroyed
        /// and then freed.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Clear();
            NativeBlock040* pCurveCollection = GetImpObj();
            // A null pointer skips native cleanup, so disposing an empty wrapper is harmless.
            if (pCurveCollection != null)
            {
                NativeMethods.destroyCurve2dArray(pCurveCollection, 0);
                // The 24 passed here must match the native allocation size of the array object.
                NativeMethods.delete((void*)pCurveCollection, 24);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new Curve2dCollectionEnumerator(this);
        }

        /// <summary>
        /// The casts make the untyped IList members throw InvalidCastException for non-Curve2d
        /// values.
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

        object ICollection.SyncRoot => null;
    }
}
