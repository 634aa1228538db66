using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Entries by key: each names an object of the dictionary's database.
    /// </summary>
    public partial class DBDictionary
    {
        public virtual unsafe ObjectId GetAt(string entryName)
        {
            GcDbObjectId id;
            Interop.Check(Module1.DbDictionaryGetAt(GetImpObj(), entryName, &id));
            return new ObjectId(&id);
        }

        /// <summary>
        /// An object that is not yet in a database is added to the dictionary's.
        /// </summary>
        public virtual unsafe ObjectId SetAt(string searchKey, DBObject newValue)
        {
            GcDbObjectId id;
            Interop.Check(Module1.DbDictionarySetAt(GetImpObj(), searchKey, newValue.GetImpObj(), &id));
            return new ObjectId(&id);
        }

        public virtual unsafe bool Contains(string entryName)
        {
            return Module1.DbDictionaryHas(GetImpObj(), entryName);
        }

        public virtual unsafe void Remove(string key)
        {
            Interop.Check(Module1.DbDictionaryRemove(GetImpObj(), key));
        }

        public virtual unsafe int Count
        {
            get { return Module1.DbDictionaryNumEntries(GetImpObj()); }
        }

        public virtual unsafe DbDictionaryEnumerator GetEnumerator()
        {
            return new DbDictionaryEnumerator(new IntPtr(Module1.DbDictionaryNewIterator(GetImpObj())), true, m_bSkipDeleted);
        }
    }

    public partial class DbDictionaryEnumerator
    {
        /// <summary>
        /// The first call stays on the first entry; erased entries are passed over when the
        /// enumerator skips them.
        /// </summary>
        public virtual unsafe bool MoveNext()
        {
            if (m_bBeforeFirst)
                m_bBeforeFirst = false;
            else
                Module1.DbDictionaryIteratorNext(GetImpObj());
            while (!Module1.DbDictionaryIteratorDone(GetImpObj()) && m_bSkipDeleted && Module1.DbDictionaryIteratorErased(GetImpObj()))
                Module1.DbDictionaryIteratorNext(GetImpObj());
            return !Module1.DbDictionaryIteratorDone(GetImpObj());
        }

        public unsafe string Key
        {
            get { return Module1.DbDictionaryIteratorName(GetImpObj()); }
        }

        public unsafe ObjectId Value
        {
            get
            {
                GcDbObjectId id;
                Module1.DbDictionaryIteratorObjectId(GetImpObj(), &id);
                return new ObjectId(&id);
            }
        }
    }
}
