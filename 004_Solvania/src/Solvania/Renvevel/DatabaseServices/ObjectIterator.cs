/*
 * Adapts a native object iterator to IEnumerator for one-way enumeration. The first MoveNext only
 * clears the before-first flag and reports on the iterator's starting position. Each later call
 * first calls Module1.afbn with false and true, and every call returns the negation of
 * Module1.afbs. Reset always throws InvalidOperationException, so an enumeration cannot be
 * restarted.
 */
using System;
using System.Collections;

using System.Runtime.CompilerServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbObjectIterator")]
    internal sealed partial class ObjectIterator : RXObject, IEnumerator
    {

        internal unsafe GcDbObjectIterator* GetImpObj()
        {
            return (GcDbObjectIterator*)this.UnmanagedObject.ToPointer();
        }

        internal bool m_bBeforeFirst;

        internal ObjectIterator(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            bool success = false;
            try
            {
                m_bBeforeFirst = true;
                success = true;
            }
            finally
            {
                if (!success)
                {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Releases through gcrxRelease on the base object type instead of deleting the native
        /// iterator outright.
        /// </summary>
        unsafe protected sealed override void DeleteUnmanagedObject()
        {
            Module1.gcrxRelease((GcRxObject*)this.GetImpObj());
        }

        public unsafe bool MoveNext()
        {
            if (m_bBeforeFirst)
            {
                m_bBeforeFirst = false;
            }
            else
            {
                Module1.afbn(GetImpObj(), false, true);
            }
            return !Module1.afbs(GetImpObj());
        }

        public unsafe void Reset()
        {
            throw new InvalidOperationException();
        }

    }
}
