/*
 * Wraps a native symbol-table iterator for non-generic enumeration and exposes the wrapped object
 * as a typed native pointer.
 */
using System.Collections;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Class representing an AcDbSymbolTable iterator
    [Wrapper("AcDbSymbolTableIterator")]
    public partial class SymbolTableEnumerator : DisposableWrapper, IEnumerator
    {
        private bool m_bBeforeFirst;
        private bool m_bSkipDeleted;

        unsafe internal GcDbSymbolTableIterator* GetImpObj()
        {
            return (GcDbSymbolTableIterator*)UnmanagedObject.ToPointer();
        }

        // IEnumerator Interface
        object IEnumerator.Current
        {
            // Forwards the untyped IEnumerator.Current to the class's own Current property, so
            // both return the same item.
            get { return this.Current; }
        }
    }
}
