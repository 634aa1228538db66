namespace Solvania.Renvevel.DatabaseServices
{
    public sealed partial class GraphNodeCollection : Solvania.Renvevel.Runtime.DisposableWrapper, System.Collections.IList
    {
        internal unsafe NativeGraphNodeArray* GetImpObj()
        {
            // KeepAlive holds the wrapper reachable until the pointer has been read, so its
            // finalizer cannot run in between.
            NativeGraphNodeArray* impObj = (NativeGraphNodeArray*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }

        internal GraphNodeCollection(nint unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public void CopyTo(GraphNode[] array, int index)
        {
            ICollectionCopyTo(array, index);
        }

        /// <summary>
        /// Reports a growable, writable list, so IList callers may add and replace nodes.
        /// </summary>
        bool System.Collections.IList.IsFixedSize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // The cast throws InvalidCastException when the value is of another type.
                this[index] = (GraphNode)value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }

        /// <summary>
        /// No sync root is offered; callers needing a lock must use another object.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal object get_SyncRoot()
        {
            return null;
        }
    }
}
