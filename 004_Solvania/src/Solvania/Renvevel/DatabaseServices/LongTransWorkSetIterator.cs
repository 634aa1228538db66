/*
 * Internal, sealed wrapper for a native long-transaction work-set iterator. GetImpObj casts the
 * held pointer to that type, and the constructor passes the pointer and ownership flag to
 * RXObject.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLongTransWorkSetIterator")]
    sealed internal unsafe class LongTransWorkSetIterator : RXObject
    {
        internal GcDbLongTransWorkSetIterator* GetImpObj()
        {
            return (GcDbLongTransWorkSetIterator*)this.UnmanagedObject.ToPointer();
        }

        internal LongTransWorkSetIterator(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }
    }
}
