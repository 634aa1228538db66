using System;
using System.Collections;
using System.Collections.Generic;

using Solvania.Renvevel;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表示块参照中的属性集合
    /// </summary>
    public sealed partial class AttributeCollection : ICollection, IEnumerable, ISubObject
    {
        /// <summary>
        /// The collection holds its block reference, and enumeration reads attributes from it each
        /// time rather than caching them.
        /// </summary>
        private BlockReference mpRef;

        internal AttributeCollection(BlockReference pRef)
        {
            mpRef = pRef;
        }
        object ISubObject.Parent { get => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }

        public void CopyTo(ObjectId[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        public unsafe IEnumerator GetEnumerator()
        {
            // autoDelete is true, so the iterator owns the native iterator it wraps and releases
            // it itself.
            return new ObjectIterator(new System.IntPtr((void*)AcDbAttributeCollectionInterop.acdbBlockReferenceAttributeCollection(mpRef.GetImpObj())), autoDelete: true);
        }

        bool ICollection.IsSynchronized => false;

        /// <summary>
        /// A null SyncRoot means callers cannot lock on this collection for synchronization.
        /// </summary>
        object ICollection.SyncRoot => null;
    }
}
