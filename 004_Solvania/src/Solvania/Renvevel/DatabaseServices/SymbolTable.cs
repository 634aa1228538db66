/*
 * Abstract base wrapper for symbol tables. The constructor hands the native pointer and ownership
 * flag to DBObject and turns on skipping of deleted records. Enumeration through the non-generic
 * interface goes via an overridable hook to GetEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Class representing an AcDbSymbolTable
    [Wrapper("AcDbSymbolTable")]
    public abstract partial class SymbolTable : DBObject, IEnumerable
    {
        unsafe internal GcDbSymbolTable* GetImpObj()
        {
            return (GcDbSymbolTable*)UnmanagedObject.ToPointer();
        }

        private bool m_skipDeleted;

        private protected SymbolTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            // flag becomes true only after initialization completes. If anything before that
            // throws, the finally block calls base.Dispose(true) on the half-built wrapper before
            // the exception propagates.
            bool flag = false;
            try
            {
                m_skipDeleted = true;
                flag = true;
            }
            finally
            {
                bool success = flag;
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        private protected virtual IEnumerator IEnumerable_GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The explicit interface member calls the private protected virtual hook instead of
        /// GetEnumerator directly. Code enumerating through IEnumerable therefore gets whatever a
        /// derived table returns from that hook.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return IEnumerable_GetEnumerator();
        }

        /// <summary>
        /// Reads the field that the constructor sets to true.
        /// </summary>
        private protected bool SkipDeleted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_skipDeleted;
            }
        }
    }

    internal sealed class ImpSymbolTable : SymbolTable
    {
        protected internal ImpSymbolTable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
