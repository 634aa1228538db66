/*
 * Wraps a native dictionary iterator as an IDictionaryEnumerator that yields DBDictionaryEntry
 * values. It starts with m_bBeforeFirst set and keeps the skip flag given at construction. Reset
 * is refused, so walking the dictionary again needs a fresh enumerator.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDictionaryIterator")]
    public partial class DbDictionaryEnumerator : RXObject, IDictionaryEnumerator
    {
        private bool m_bBeforeFirst;

        private bool m_bSkipDeleted;

        internal unsafe GcDbDictionaryIterator* GetImpObj()
        {
            return (GcDbDictionaryIterator*)base.UnmanagedObject.ToPointer();
        }

        internal DbDictionaryEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted) : base(unmanagedPointer, autoDelete)
        {
            m_bBeforeFirst = true;
            m_bSkipDeleted = skipDeleted;
        }

        public virtual void Reset()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Builds a new entry from Key and Value on each read. The non-generic Entry converts it
        /// through the explicit DictionaryEntry operator.
        /// </summary>
        public DBDictionaryEntry Current
        {
            get
            {
                ObjectId value = Value;
                return new DBDictionaryEntry(Key, value);
            }
        }

        public DBDictionaryEntry Entry => Current;

        DictionaryEntry IDictionaryEnumerator.Entry => (DictionaryEntry)Entry;

        object IDictionaryEnumerator.Key => Key;

        object IDictionaryEnumerator.Value => Value;

        object IEnumerator.Current => Current;
    }
}
