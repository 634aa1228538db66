/*
 * Presents the attributes of one block reference as a non-generic collection. Nothing is stored
 * but the owning BlockReference: every enumeration asks the native side for a fresh attribute
 * iterator, and Count and CopyTo each run one such iterator to its end.
 */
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
        private BlockReference mpRef;

        internal AttributeCollection(BlockReference pRef)
        {
            mpRef = pRef;
        }
        object ISubObject.Parent { get => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }

        /// <summary>
        /// Goes through the explicit ICollection.CopyTo below; the array must have room for Count
        /// items from index on, or Array.SetValue throws IndexOutOfRangeException part way through.
        /// </summary>
        public void CopyTo(ObjectId[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        public unsafe IEnumerator GetEnumerator()
        {
            // Each call wraps a new native iterator, passing autoDelete: true to ObjectIterator,
            // so separate enumerations do not share a position.
            return new ObjectIterator(new System.IntPtr((void*)AcDbAttributeCollectionInterop.acdbBlockReferenceAttributeCollection(mpRef.GetImpObj())), autoDelete: true);
        }

        /// <summary>
        /// Counted by walking the attributes, so it follows the block reference as it is now.
        /// </summary>
        public int Count
        {
            get
            {
                // Three attributes give three successful MoveNext calls and a count of 3; a
                // reference with none returns 0.
                int count = 0;
                IEnumerator e = GetEnumerator();
                while (e.MoveNext()) count++;
                (e as IDisposable)?.Dispose();
                return count;
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            IEnumerator e = GetEnumerator();
            while (e.MoveNext()) array.SetValue(e.Current, index++);
            (e as IDisposable)?.Dispose();
        }

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => null;
    }
}
