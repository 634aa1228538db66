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

        internal Curve3dCollection(System.IntPtr unamanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete)
            : base(unamanagedPointer, autoDelete)
        {
        }

        //
        // Summary:
        //     Destroys the native object wrapped by this class.
        sealed protected override unsafe void DeleteUnmanagedObject()
        {
            // Items are cleared before the native buffer is purged and the block is deleted, so
            // the managed side lets go of its contents first.
            this.Clear();
            NativeBlock041* impObj = this.GetImpObj();
            // Guards against a null native pointer, so teardown of an already-empty wrapper skips
            // the native calls.
            if (impObj != null)
            {
                NativeBlock041.remove_thiscall_ofs0_AcOpenEntity_AddrOf_purgeBuffer(impObj, 0);
                Framework.Unmarshaller.impl_ofs24_N8Geometry8Entities24Curve3dCollectionOperator_void_AddrOf_delete((void*)impObj);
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
        /// The non-generic IList entry points cast to Curve3d. A value of another type throws
        /// InvalidCastException, while null passes through the cast as null.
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
            // Returns null, so callers cannot lock on a shared root object for this collection.
            get { return null; }
        }
    }
}
