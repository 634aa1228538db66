/*
 * Presents a native hyperlink collection as a managed IList of HyperLink items. It also keeps a
 * raw pointer to the entity the collection belongs to. Each untyped IList or ICollection member
 * casts its argument and forwards to the typed member of the same name. Replacing an item is done
 * as a remove followed by an insert at the same index. The wrapper reports itself as resizable,
 * writable and unsynchronised.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{  
    [Wrapper("AcDbHyperlinkCollection")]
    public sealed partial class HyperLinkCollection : DisposableWrapper, IList
    {
        //Used to get the host object to attach the hyperlinks to
        unsafe private GcDbEntity* m_pEntity;

        internal unsafe GcDbHyperlinkCollection* GetImpObj() { return (GcDbHyperlinkCollection*) this.UnmanagedObject.ToPointer(); }
        /// <summary>
        /// Stores the entity pointer beside the collection pointer that the base wrapper takes.
        /// </summary>
        unsafe internal HyperLinkCollection(IntPtr entity, IntPtr collection, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(collection, autoDelete)
        {
            // The flag stays false only if an exception escapes the try; in that case
            // base.Dispose(true) runs before the exception propagates.
            bool constructorSucceeded = false;
            try {
	            this.m_pEntity = (GcDbEntity*) entity;
	            constructorSucceeded = true;
	        } finally {
            	if (!constructorSucceeded) base.Dispose(true);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]public bool Contains(HyperLink value)
        {
            // Membership is defined through IndexOf: any index of 0 or more counts as found.
            return (this.IndexOf(value) >= 0);
        }
        /// <summary>
        /// Copies one element per item of the collection, so the collection count drives the
        /// loop; index shifts where each item lands.
        /// </summary>
        public void CopyTo(HyperLink[] array, int index)
        {
            for (int i = 0; i < ((ICollection) this).Count; i++) {
                array[i + index] = this[i];
            }
        }
        public IEnumerator GetEnumerator()
        {
            return new HyperLinkEnumerator(this);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // Array.SetValue throws if an element cannot be stored in the target array's element
            // type or if i + index runs past its end.
            for (int i = 0; i < ((ICollection) this).Count; i++) {
                array.SetValue(this[i], i + index);
            }
        }

        int IList.Add(object value)
        {
            // A direct cast, so a value that is not a HyperLink throws InvalidCastException here,
            // unlike the untyped indexer setter, which throws ArgumentException.
            return this.Add((HyperLink) value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            return this.Contains((HyperLink) value);
        }

        int IList.IndexOf(object value)
        {
            return this.IndexOf((HyperLink) value);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (HyperLink) value);
        }

        void IList.Remove(object value)
        {
            this.Remove((HyperLink) value);
        }

        object IList.this[int index] {
            set 
            {
                // Uses "as" so a wrong type or null becomes null, which the else branch turns into
                // ArgumentException.
                HyperLink val = value as HyperLink;
                if (val != null) 
                {
                    this[index] = val;
                }
                else
                    throw new ArgumentException();
            }
            get { return this[index]; }
        }

        public void Remove(HyperLink value)
        {
            // Removes the first match found by IndexOf.
            this.RemoveAt(this.IndexOf(value));
        }

        public HyperLink this[int index] { 
            set 
            {
                // Removing and then inserting at the same index leaves the count unchanged and
                // puts value where the old item was.
                this.RemoveAt(index);
                this.Insert(index, value);
            }
        }
        bool IList.IsFixedSize { 
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                return false;
            } 
        }       

        bool IList.IsReadOnly { 
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                return false;
            } 
        }
        bool ICollection.IsSynchronized { 
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                return false;
            } 
        }
        object ICollection.SyncRoot { 
            get 
            {
                // Returns null, so callers cannot lock on the collection through ICollection.
                return null;
            } 
        }   
    }
}
