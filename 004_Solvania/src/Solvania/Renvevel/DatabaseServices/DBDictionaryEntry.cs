/*
 * Pairs a string key with an ObjectId; this is the entry type that dictionary enumeration and
 * CopyTo hand out. The fields and the properties expose the same two values. Explicit operators
 * convert the entry to and from the non-generic DictionaryEntry.
 */
using System;
using System.Collections;

namespace Solvania.Renvevel.DatabaseServices
{
    [Serializable]
    public struct DBDictionaryEntry
    {
        public string m_key;

        public ObjectId m_value;

        public DBDictionaryEntry(string key, ObjectId value)
        {
            m_key = key;
            m_value = value;
        }

        public static explicit operator DictionaryEntry(DBDictionaryEntry entry)
        {
            return new DictionaryEntry(entry.m_key, entry.m_value);
        }

        /// <summary>
        /// Unboxes Value to ObjectId and casts Key to string, so an entry holding any other types
        /// throws InvalidCastException.
        /// </summary>
        public static explicit operator DBDictionaryEntry(DictionaryEntry entry)
        {
            ObjectId value = (ObjectId)entry.Value;
            return new DBDictionaryEntry((string)entry.Key, value);
        }

        public string ToString(IFormatProvider provider)
        {
            return string.Format(provider, "({0},{1})", m_key, m_value);
        }

        /// <summary>
        /// A null provider makes string.Format use the current culture. Key "A" gives "(A,"
        /// followed by the id's own text and ")".
        /// </summary>
        public override string ToString()
        {
            return ToString(null);
        }

        public string Key
        {
            get
            {
                return m_key;
            }
            set
            {
                m_key = value;
            }
        }

        public ObjectId Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }
    }
}
