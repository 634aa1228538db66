/*
 * Presents a native array of graph node pointers as a mutable IList of GraphNode wrappers. Every
 * member goes through GetImpObj and the GeArray helpers, passing sizeof(void*) as the slot size.
 * Reads wrap a stored pointer in a new non-owning GraphNode, while writes store the node's own
 * native pointer. Because two wrappers for one node are different objects, IndexOf, Contains and
 * Remove compare native pointers. The non-generic IList members cast or type-test and forward to
 * the typed ones.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public sealed partial class GraphNodeCollection : Solvania.Renvevel.Runtime.DisposableWrapper, System.Collections.IList
    {
        internal unsafe NativeGraphNodeArray* GetImpObj()
        {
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
        /// Add, Insert and RemoveAt change the native length, so the size is not fixed.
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

        /// <summary>
        /// The setter casts, so a value that is not a GraphNode throws InvalidCastException. Both
        /// directions go through the bounds-checked typed indexer.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (GraphNode)value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool get_IsSynchronized()
        {
            return false;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal object get_SyncRoot()
        {
            return null;
        }

        // The native array holds the nodes' pointers (an AcArray of AcDbGraphNode*).

        public unsafe int Count => Module1.GeArrayLength(GetImpObj());

        /// <summary>
        /// A new wrapper each get, not owning the node; the array keeps the node's pointer.
        /// </summary>
        public unsafe GraphNode this[int index]
        {
            // Bounds are checked against Count before GeArrayAt is called, so a bad index throws
            // here and never reaches native memory.
            get
            {
                if (index < 0 || index >= Count)
                    throw new System.ArgumentOutOfRangeException(nameof(index));
                return new GraphNode(new System.IntPtr(*(void**)Module1.GeArrayAt(GetImpObj(), index, sizeof(void*))), false);
            }
            // Overwrites the slot with value's native pointer, replacing the pointer that was
            // there.
            set
            {
                if (index < 0 || index >= Count)
                    throw new System.ArgumentOutOfRangeException(nameof(index));
                *(void**)Module1.GeArrayAt(GetImpObj(), index, sizeof(void*)) = value.GetImpObj();
            }
        }

        /// <summary>
        /// The index is read after the insert: with 3 nodes, the node goes to slot 3, Count becomes
        /// 4, and 3 is returned.
        /// </summary>
        public int Add(GraphNode value)
        {
            Insert(Count, value);
            return Count - 1;
        }

        /// <summary>
        /// Only the native length is reset, to 0.
        /// </summary>
        public unsafe void Clear() => Module1.GeArraySetLength(GetImpObj(), 0, sizeof(void*));

        public bool Contains(GraphNode value) => IndexOf(value) >= 0;

        /// <summary>
        /// Linear scan that returns the first slot holding value's native pointer, or -1 if none
        /// does.
        /// </summary>
        public unsafe int IndexOf(GraphNode value)
        {
            for (int i = 0; i < Count; i++)
                if (*(void**)Module1.GeArrayAt(GetImpObj(), i, sizeof(void*)) == value.GetImpObj())
                    return i;
            return -1;
        }

        /// <summary>
        /// GeArrayInsertAt gets the address of the local pointer plus the slot size, so the pointer
        /// value itself is what gets stored.
        /// </summary>
        public unsafe void Insert(int index, GraphNode value)
        {
            void* node = value.GetImpObj();
            Module1.GeArrayInsertAt(GetImpObj(), index, &node, sizeof(void*));
        }

        /// <summary>
        /// Only the first matching slot is removed; a node stored twice keeps its later entry.
        /// </summary>
        public void Remove(GraphNode value)
        {
            int index = IndexOf(value);
            if (index >= 0)
                RemoveAt(index);
        }

        public unsafe void RemoveAt(int index) => Module1.GeArrayRemoveAt(GetImpObj(), index, sizeof(void*));

        public System.Collections.IEnumerator GetEnumerator() => new GraphNodeEnumerator(this);

        /// <summary>
        /// Each element comes through the indexer, so the target array gets fresh non-owning
        /// wrappers.
        /// </summary>
        private void ICollectionCopyTo(System.Array array, int index)
        {
            for (int i = 0; i < Count; i++)
                array.SetValue(this[i], index + i);
        }

        protected override unsafe void DeleteUnmanagedObject() => Module1.GeArrayDelete(GetImpObj());

        int System.Collections.IList.Add(object value) => Add((GraphNode)value);

        /// <summary>
        /// A value that is not a GraphNode gives false here and -1 in IndexOf instead of throwing,
        /// unlike Add, Insert and Remove, which cast.
        /// </summary>
        bool System.Collections.IList.Contains(object value) => value is GraphNode node && Contains(node);

        int System.Collections.IList.IndexOf(object value) => value is GraphNode node ? IndexOf(node) : -1;

        void System.Collections.IList.Insert(int index, object value) => Insert(index, (GraphNode)value);

        void System.Collections.IList.Remove(object value) => Remove((GraphNode)value);

        void System.Collections.ICollection.CopyTo(System.Array array, int index) => ICollectionCopyTo(array, index);

        bool System.Collections.ICollection.IsSynchronized => get_IsSynchronized();

        object System.Collections.ICollection.SyncRoot => get_SyncRoot();
    }
}
