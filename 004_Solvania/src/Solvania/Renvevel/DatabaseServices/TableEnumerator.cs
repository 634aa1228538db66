/*
 * Adapts a native table iterator to IEnumerator, yielding Cell objects for the table passed in.
 * The first MoveNext does not advance, and each later one calls Module1.aitv before the result is
 * tested through Module1.aitu. Reset rewinds natively through Module1.aitt and restores the
 * before-first flag, so enumeration can start again.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using System.Runtime.CompilerServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTableIterator")]
    public sealed partial class TableEnumerator : DisposableWrapper, IEnumerator
    {
        private bool m_bBeforeFirst;
        private Table m_table;


        internal unsafe GcDbTableIterator* GetImpObj()
        {
            return (GcDbTableIterator*)this.UnmanagedObject.ToPointer();
        }

        internal TableEnumerator(System.IntPtr unmanagedPointer, bool autoDelete, Table table)
             : base(unmanagedPointer, autoDelete)
        {
            m_bBeforeFirst = true;
            m_table = table;
        }
        /// <summary>
        /// Runs Module1.aitw on the native iterator and then frees its 8 bytes, skipping both when
        /// the pointer is null.
        /// </summary>
        unsafe protected sealed override void DeleteUnmanagedObject()
        {
            if ((this.GetImpObj() != null))
            {
                GcDbTableIterator* im = this.GetImpObj();
                if ((im != null))
                {
                    Module1.aitw(im);
                    Module1.delete(im, 8ul);
                }
            }
        }

        public unsafe bool MoveNext()
        {
            if (m_bBeforeFirst)
            {
                m_bBeforeFirst = false;
            }
            else
            {
                Module1.aitv(this.GetImpObj());
            }
            return !Module1.aitu(this.GetImpObj());
        }

        public unsafe void Reset()
        {
            Module1.aitt(this.GetImpObj());
            m_bBeforeFirst = true;
        }

        /// <summary>
        /// The cell at the iterator's row and column.
        /// </summary>
        public unsafe Cell Current
        {
            // Each read builds a new Cell from the iterator's current row and column, so two reads
            // give distinct objects.
            get { return new Cell(m_table, NativeMethods.GcDbTableIterator_getRow(this.GetImpObj()), NativeMethods.GcDbTableIterator_getColumn(this.GetImpObj())); }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

    }
}
