/*
 * Holds a database's summary fields as a value type: eight strings plus an optional dictionary of
 * custom string pairs, all read through getters. CopyFromUnmanagedObject builds an instance from a
 * native pointer. The equality operator compares every string ordinally and compares the custom
 * dictionaries by content regardless of order; Equals delegates to that operator. ToString writes
 * the eight fields, then each custom pair, into one parenthesised string.
 */
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDatabaseSummaryInfo")]
    public partial struct DatabaseSummaryInfo
    {
        /// <summary>
        /// Returns a new value produced by the constructor that takes the native pointer; that
        /// constructor is declared with the rest of the partial struct.
        /// </summary>
        internal static DatabaseSummaryInfo CopyFromUnmanagedObject(
            System.IntPtr unmanagedPointer)
        {
            DatabaseSummaryInfo ret = new DatabaseSummaryInfo(unmanagedPointer);
            return ret;
        }

        #region Equality, ToString

        /// <summary>
        /// Treats two null dictionaries as equal and a null against a non-null as unequal. Two
        /// non-null dictionaries are equal when they have the same count and each key of a exists
        /// in b with an ordinally equal value, so insertion order does not matter.
        /// </summary>
        private static bool EqualCustom(
            Dictionary<string, string> a,
            Dictionary<string, string> b)
        {
            // True when exactly one side is null. For example, a null dictionary and an empty one
            // are unequal.
            if ((a == null) != (b == null))
            {
                return false;
            }
            if (a != null && b != null)
            {
                // Checking the counts first means the loop only has to look one way: with equal
                // counts, every key of a found in b implies b has no extra keys.
                if (a.Count != b.Count)
                {
                    return false;
                }
                foreach(KeyValuePair<string, string> kvp in a)
                {
                    if (!b.ContainsKey(kvp.Key))
                    {
                        return false;
                    }
                    // Ordinal comparison is case-sensitive and ignores culture, so "x" and "X"
                    // count as different values.
                    if (String.CompareOrdinal(b[kvp.Key], kvp.Value) != 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            // Anything other than a boxed DatabaseSummaryInfo, including null, is unequal.
            if (!(obj is DatabaseSummaryInfo))
                return false;
            DatabaseSummaryInfo toCompare = (DatabaseSummaryInfo)obj;
            return (this == toCompare);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator == (DatabaseSummaryInfo a, DatabaseSummaryInfo b)
        {
            // Compares each string ordinally. CompareOrdinal returns 0 for two nulls but not for a
            // null against "", so a missing field and an empty field are different. The custom
            // dictionary is compared last.
            return
                String.CompareOrdinal(a.m_title, b.m_title) == 0 &&
                String.CompareOrdinal(a.m_subject, b.m_subject) == 0 &&
                String.CompareOrdinal(a.m_author, b.m_author) == 0 &&
                String.CompareOrdinal(a.m_keywords, b.m_keywords) == 0 &&
                String.CompareOrdinal(a.m_comments, b.m_comments) == 0 &&
                String.CompareOrdinal(a.m_lastSavedBy, b.m_lastSavedBy) == 0 &&
                String.CompareOrdinal(a.m_revisionNumber, b.m_revisionNumber) == 0 &&
                String.CompareOrdinal(a.m_hyperlinkBase, b.m_hyperlinkBase) == 0 &&
                EqualCustom(a.m_custom, b.m_custom);
        }

        public static bool operator != (DatabaseSummaryInfo a, DatabaseSummaryInfo b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Output has the form
        /// "(title,subject,author,keywords,comments,lastSavedBy,revision,hyperlink(" followed by
        /// "(key,value)" for each custom pair and a closing "))". For example, title "A" with every
        /// other field null and one pair X=1 gives "(A,,,,,,,((X,1)))", because null fields format
        /// as empty text.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            Object[] mainFields = new Object[] { 
                m_title, 
                m_subject, 
                m_author, 
                m_keywords, 
                m_comments, 
                m_lastSavedBy, 
                m_revisionNumber, 
                m_hyperlinkBase
            };

            System.Text.StringBuilder b = new System.Text.StringBuilder();

            b.AppendFormat(provider,
                "({0},{1},{2},{3},{4},{5},{6},{7}(", mainFields);

            // A single two-slot array is refilled for every pair instead of allocating a new array
            // per entry.
            Object[] keyAndValue = new Object[2];
            Dictionary<string, string> dict = m_custom;
            if (dict != null)
            {
                // Pairs appear in the dictionary's enumeration order, so two values that compare
                // equal can still produce different strings.
                foreach(KeyValuePair<string, string> kvp in dict)
                {
                    keyAndValue[0] = kvp.Key;
                    keyAndValue[1] = kvp.Value;
                    b.AppendFormat(provider, "({0},{1})", keyAndValue);
                }
            }
            b.Append("))");
            return b.ToString();
        }
        public override string ToString()
        {
            // A null provider makes AppendFormat use the current culture; every argument is a
            // string here.
            return ToString(null);
        }

        #endregion Equality, ToString

        #region BasicProperties

        public string Title
        {
            get
            {
                return m_title;
            }
        }
        public string Author
        {
            get
            {
                return m_author;
            }
        }
        public string Comments
        {
            get
            {
                return m_comments;
            }
        }
        public string HyperlinkBase
        {
            get
            {
                return m_hyperlinkBase;
            }
        }
        public string Keywords
        {
            get
            {
                return m_keywords;
            }
        }
        public string LastSavedBy
        {
            get
            {
                return m_lastSavedBy;
            }
        }
        public string RevisionNumber
        {
            get
            {
                return m_revisionNumber;
            }
        }
        public string Subject
        {
            get
            {
                return m_subject;
            }
        }
        /// <summary>
        /// Returns null rather than an empty enumerator when no custom dictionary is set. Otherwise
        /// it returns the dictionary's own enumerator, which yields DictionaryEntry items.
        /// </summary>
        public System.Collections.IDictionaryEnumerator CustomProperties
        {
            get
            {
                Dictionary<string, string> dict = m_custom;
                if (dict != null)
                    return dict.GetEnumerator();
                else
                    return null;
            }
        }

        #endregion BasicProperties

        #region MData

        /// <summary>
        /// These fields are internal so the native-pointer constructor in the other part of the
        /// struct can fill them; the public surface only reads them.
        /// </summary>
        internal string m_author;
        internal string m_comments;
        internal Dictionary<string, string> m_custom;
        internal string m_hyperlinkBase;
        internal string m_keywords;
        internal string m_lastSavedBy;
        internal string m_revisionNumber;
        internal string m_subject;
        internal string m_title;
        #endregion
    }
}
