/*
 * Wraps a native block table record iterator as a non-generic enumerator, holding flags for
 * auto-deletion, a before-first position and skipping deleted entries; the untyped Current returns
 * the typed Current.
 */
using System.Collections;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbBlockTableRecordIterator")]
    public sealed partial class BlockTableRecordEnumerator : DisposableWrapper, IEnumerator
    {
        private bool m_bAutoDelete;
        private bool m_bBeforeFirst;
        private bool m_bSkipDeleted;

        internal unsafe GcDbBlockTableRecordIterator* GetImpObj()
        {
            return (GcDbBlockTableRecordIterator*)this.UnmanagedObject.ToPointer();
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }
    }
}
