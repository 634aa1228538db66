/*
 * Looks up symbol table records by name and enumerates their ids. The indexer and Has ask the
 * engine by name. GetEnumerator creates a native iterator owned by a SymbolTableEnumerator, which
 * carries the table's skip-deleted setting and a before-first flag so the first MoveNext stays on
 * the first record. Copy makes a non-owning wrapper over the same native table and carries the
 * skip-deleted setting across.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Records by name, and the enumeration of their ids.
    /// </summary>
    public abstract partial class SymbolTable
    {
        public unsafe ObjectId this[string key]
        {
            get
            {
                GcDbObjectId id;
                // The engine's lookup status goes to Interop.Check before the id is wrapped; Has
                // asks the same question and answers with a bool instead of a status.
                Interop.Check(Module1.DbSymbolTableGetAt(GetImpObj(), key, &id));
                return new ObjectId(&id);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Has(string key)
        {
            return Module1.DbSymbolTableHas(GetImpObj(), key);
        }

        public unsafe SymbolTableEnumerator GetEnumerator()
        {
            // SkipDeleted is read when the enumerator is created, so a later change to it does not
            // affect an enumerator that already exists.
            return new SymbolTableEnumerator(new IntPtr(Module1.DbSymbolTableNewIterator(GetImpObj())), true, SkipDeleted);
        }

        /// <summary>
        /// A second wrapper over the same native table, which does not own it.
        /// </summary>
        private protected virtual unsafe SymbolTable Copy()
        {
            SymbolTable table = (SymbolTable)RXObject.Create(new IntPtr(GetImpObj()), false);
            // The skip-deleted flag is copied because the new wrapper starts with its own field.
            table.m_skipDeleted = m_skipDeleted;
            return table;
        }
    }

    public partial class SymbolTableEnumerator
    {
        internal SymbolTableEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
            : base(unmanagedPointer, autoDelete)
        {
            // Starting before the first record lets MoveNext test the iterator's first position
            // instead of stepping over it.
            m_bBeforeFirst = true;
            m_bSkipDeleted = skipDeleted;
        }

        /// <summary>
        /// The first call stays on the first record; erased records are passed over when the
        /// enumerator skips them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool MoveNext()
        {
            // Example with skipping on and records A (erased), B and C: the first call does not
            // step, the loop passes A, and the call returns true on B. The next call steps to C,
            // and the third steps to done and returns false.
            if (m_bBeforeFirst)
                m_bBeforeFirst = false;
            else
                Module1.DbSymbolTableIteratorStep(GetImpObj());
            // Done is tested first, so the erased check is never made at the end of the table.
            while (!Module1.DbSymbolTableIteratorDone(GetImpObj()) && m_bSkipDeleted && Module1.DbSymbolTableIteratorErased(GetImpObj()))
                Module1.DbSymbolTableIteratorStep(GetImpObj());
            return !Module1.DbSymbolTableIteratorDone(GetImpObj());
        }

        public void Reset()
        {
            // The native iterator is not rewound here; a new enumerator from GetEnumerator starts
            // over.
            throw new InvalidOperationException();
        }

        public unsafe ObjectId Current
        {
            get
            {
                GcDbObjectId id;
                Module1.DbSymbolTableIteratorRecordId(GetImpObj(), &id);
                return new ObjectId(&id);
            }
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // The native iterator is freed with the engine's iterator delete call, and the base
            // deletion is not called.
            Module1.DbDeleteIterator(GetImpObj());
        }
    }
}
