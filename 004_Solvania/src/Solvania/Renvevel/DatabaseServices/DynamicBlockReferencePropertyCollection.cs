/*
 * Exposes a native array of dynamic block reference properties as a non-generic ICollection. Count
 * and CopyTo reach the array through GetImpObj and the GeArray helpers. Enumeration is handed to a
 * separate enumerator built on this collection. The block reference given at construction is kept
 * in mpRef alongside the array.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcArray<AcDbDynBlockReferenceProperty, AcArrayObjectCopyReallocator<AcAcDbDynBlockReferenceProperty> >")]
    public sealed partial class DynamicBlockReferencePropertyCollection : Solvania.Renvevel.Runtime.DisposableWrapper, System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// If storing the reference throws, the finally block disposes the base wrapper so a partly
        /// built object lets go of what the base constructor took on; a normal run sets constructed
        /// and skips that.
        /// </summary>
        internal DynamicBlockReferencePropertyCollection(nint unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete, BlockReference reference) : base(unmanagedPointer, autoDelete)
        {
            bool constructed = false;
            try
            {
                mpRef = reference;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        private BlockReference mpRef;

        /// <summary>
        /// The native array of properties goes with the collection.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.GeArrayDelete(GetImpObj());
        }

        public unsafe int Count => Module1.GeArrayLength(GetImpObj());

        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            // Count is re-read on each pass. Each slot gets a new DynamicBlockReferenceProperty
            // built from this collection and the index: with index 2 and three properties,
            // array[2] to array[4] are filled. An array too short makes SetValue throw.
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(new DynamicBlockReferenceProperty(this, i), index + i);
            }
        }

        object System.Collections.ICollection.SyncRoot => get_SyncRoot();

        bool System.Collections.ICollection.IsSynchronized => get_IsSynchronized();

        public void CopyTo(DynamicBlockReferenceProperty[] array, int index)
        {
            ((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// KeepAlive keeps this wrapper reachable until the native pointer has been read, so it is
        /// not collected partway through a call that uses it.
        /// </summary>
        internal unsafe NativeBlock016* GetImpObj()
        {
            NativeBlock016* impObj = (NativeBlock016*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DynamicBlockReferencePropertyCollectionEnumerator(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal object get_SyncRoot()
        {
            // No sync object is offered, so callers that need locking must lock on something else.
            return null;
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }
    }
}
