/*
 * Presents a native dictionary object as a non-generic IDictionary with string keys. Keys, Values,
 * CopyTo and the interface enumerators all walk the dictionary through GetEnumerator, and they
 * report entries as strings and ObjectIds. The indexer setter and IDictionary.Add store values
 * through SetAt, and removal goes through Remove. Each explicit interface member forwards to a
 * protected virtual twin, so a subclass changes interface behaviour by overriding that twin. The
 * constructor sets m_bSkipDeleted to true, and the copies returned by IncludingErased have it set
 * to false.
 */
using System;
using Solvania.Renvevel.Runtime;
using System.Collections;
using System.Collections.Specialized;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDictionary")]
    public partial class DBDictionary : DBObject, IDictionary
    {
        /// <summary>
        /// Exposed through SkipDeleted. It is true for wrappers built by the constructor and false
        /// on copies made by IncludingErased.
        /// </summary>
        private bool m_bSkipDeleted;

        internal unsafe GcDbDictionary* GetImpObj()
        {
            return (GcDbDictionary*)base.UnmanagedObject.ToPointer();
        }

        protected internal DBDictionary(IntPtr obj, bool autoDelete) : base(obj, autoDelete)
        {
            m_bSkipDeleted = true;
        }

        public void CopyTo(DBDictionaryEntry[] array, int index)
        {
            ICollection_CopyTo(array, index);
        }

        /// <summary>
        /// Returns a second wrapper over the same native dictionary with the skip flag cleared.
        /// This wrapper's own flag is left unchanged, and the copy does not own the native object.
        /// </summary>
        public DBDictionary IncludingErased
        {
            get
            {
                DBDictionary dBDictionary = Copy();
                dBDictionary.m_bSkipDeleted = false;
                return dBDictionary;
            }
        }

        /// <summary>
        /// The setter casts the value to DBObject, so any other type throws InvalidCastException
        /// before SetAt runs.
        /// </summary>
        public object this[string key]
        {
            get
            {
                return GetAt(key);
            }
            set
            {
                SetAt(key, (DBObject)value);
            }
        }

        protected virtual bool IsFixedSize => false;

        protected virtual bool IsReadOnly => false;

        protected virtual bool IsSynchronized => false;

        protected virtual object SyncRoot => null;

        /// <summary>
        /// Builds a new StringCollection on each call by walking a fresh enumerator, so the result
        /// is a snapshot. Later changes to the dictionary do not show in it, and an empty
        /// dictionary gives an empty collection.
        /// </summary>
        protected virtual ICollection Keys
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                DbDictionaryEnumerator enumerator = GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        stringCollection.Add(enumerator.Key);
                    }
                    while (enumerator.MoveNext());
                }
                return stringCollection;
            }
        }

        /// <summary>
        /// Walks the dictionary the same way Keys does, adding each entry's ObjectId, boxed, to an
        /// ArrayList in enumeration order.
        /// </summary>
        protected virtual ICollection Values
        {
            get
            {
                ArrayList arrayList = new ArrayList();
                DbDictionaryEnumerator enumerator = GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        ObjectId value = enumerator.Value;
                        arrayList.Add(value);
                    }
                    while (enumerator.MoveNext());
                }
                return arrayList;
            }
        }

        protected internal bool SkipDeleted => m_bSkipDeleted;

        /// <summary>
        /// Wraps the same native pointer again with autoDelete false. It then copies the skip flag,
        /// so the copy starts with the same SkipDeleted value as its source.
        /// </summary>
        protected virtual unsafe DBDictionary Copy()
        {
            DBDictionary dBDictionary = (DBDictionary)RXObject.Create(new IntPtr(GetImpObj()), autoDelete: false);
            dBDictionary.m_bSkipDeleted = m_bSkipDeleted;
            return dBDictionary;
        }

        protected virtual IEnumerator IEnumerable_GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return IEnumerable_GetEnumerator();
        }

        /// <summary>
        /// Copies entries from index upward until the enumerator ends or the array is full, and
        /// entries past the array's end are dropped without an error. Example: with five entries,
        /// an array of length 4 and index 1, slots 1 to 3 receive the first three entries.
        /// </summary>
        protected virtual void ICollection_CopyTo(Array array, int index)
        {
            DbDictionaryEnumerator enumerator = GetEnumerator();
            if (!enumerator.MoveNext())
            {
                return;
            }
            while (index < array.Length)
            {
                DBDictionaryEntry entry = enumerator.Entry;
                array.SetValue(entry, index);
                index++;
                if (!enumerator.MoveNext())
                {
                    break;
                }
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ICollection_CopyTo(array, index);
        }

        bool ICollection.IsSynchronized => IsSynchronized;

        object ICollection.SyncRoot => SyncRoot;

        protected virtual void IDictionary_Add(object key, object value)
        {
            SetAt((string)key, (DBObject)value);
        }

        void IDictionary.Add(object key, object value)
        {
            IDictionary_Add(key, value);
        }

        /// <summary>
        /// Clearing is refused: IDictionary.Clear throws NotSupportedException unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual void IDictionary_Clear()
        {
            throw new NotSupportedException();
        }

        void IDictionary.Clear()
        {
            IDictionary_Clear();
        }

        protected virtual bool IDictionary_Contains(object key)
        {
            return Contains((string)key);
        }

        bool IDictionary.Contains(object key)
        {
            return IDictionary_Contains(key);
        }

        bool IDictionary.IsFixedSize => IsFixedSize;

        bool IDictionary.IsReadOnly => IsReadOnly;

        /// <summary>
        /// Casts the key to string, so a non-string key throws InvalidCastException, and then uses
        /// the string indexer.
        /// </summary>
        object IDictionary.this[object key]
        {
            get
            {
                return this[(string)key];
            }
            set
            {
                this[(string)key] = value;
            }
        }

        ICollection IDictionary.Keys => Keys;

        ICollection IDictionary.Values => Values;

        protected virtual IDictionaryEnumerator IDictionary_GetEnumerator()
        {
            return GetEnumerator();
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return IDictionary_GetEnumerator();
        }

        protected virtual void IDictionary_Remove(object key)
        {
            Remove((string)key);
        }

        void IDictionary.Remove(object key)
        {
            IDictionary_Remove(key);
        }
    }
}
