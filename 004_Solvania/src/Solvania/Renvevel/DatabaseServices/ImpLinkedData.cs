/*
 * Pairs an abstract wrapper for native linked data with ImpLinkedData, an internal sealed subclass
 * with no added members. ImpLinkedData gives a concrete type that can be created, since an
 * abstract class cannot be; both pass the pointer and autoDelete flag to DBObject unchanged.
 */
using System;

using System.Runtime.CompilerServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLinkedData")]
    public abstract class LinkedData : DBObject
    {

        #region Private Wrapper code

        internal unsafe GcDbLinkedData* GetImpObj()
        {
            return (GcDbLinkedData*)this.UnmanagedObject.ToPointer();
        }

        protected unsafe internal LinkedData(System.IntPtr unmanagedObjPtr, bool autoDelete)
             : base(unmanagedObjPtr, autoDelete)
        {
        }
        #endregion

    }

#pragma warning disable 1591

    internal sealed class ImpLinkedData : LinkedData
    {
        protected internal ImpLinkedData(System.IntPtr unmanagedObjPtr, bool autoDelete)
             : base(unmanagedObjPtr, autoDelete)
        {
        }

    }
#pragma warning restore 1591
}
