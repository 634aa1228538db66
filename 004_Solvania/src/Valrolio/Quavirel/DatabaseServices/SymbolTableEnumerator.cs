/*
 * Managed iterator over a native symbol table iterator. GetImpObj reinterprets the stored handle
 * as the native iterator pointer, and two bool fields hold per-enumerator state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
    [Wrapper("AcDbSymbolTableIterator")]
    public partial class SymbolTableEnumerator : DisposableWrapper, IEnumerator
    {
        // Unsafe code block, that is used to cast the 'IntPtr' type to required type.
        internal unsafe GcDbSymbolTableIterator* GetImpObj()
        {
            IntPtr ptr = this.UnmanagedObject;
            return (GcDbSymbolTableIterator*)ptr.ToPointer();
        }

        #region Data Members
        private bool m_bBeforeFirst;
        private bool m_bSkipDeleted;
        #endregion  // Data Members

        #region IEnumerator methods

        /// <summary>
        /// The non-generic Current returns the class's own Current property, so both interfaces see
        /// the same element.
        /// </summary>
        object IEnumerator.Current { get { return this.Current; } }
        #endregion
    }
}
