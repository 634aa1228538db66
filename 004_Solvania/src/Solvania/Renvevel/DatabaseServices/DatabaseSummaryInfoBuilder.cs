/*
 * Collects database summary fields into the DatabaseSummaryInfo held in m_value, with each string
 * property reading or writing one of its fields directly. Custom properties arrive two ways: the
 * live m_custom table from CustomPropertyTable, and the obsolete StringDictionary from
 * CustomProperties. The StringDictionary stays separate until ToDatabaseSummaryInfo copies it into
 * m_custom, so legacy entries reach the result only after that call.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
namespace Solvania.Renvevel.DatabaseServices
{
    public class DatabaseSummaryInfoBuilder
    {
        /// <summary>
        /// Created on the first read of CustomProperties; null means there are no legacy entries to
        /// merge.
        /// </summary>
        private StringDictionary m_legacy;

        private DatabaseSummaryInfo m_value;

        public DatabaseSummaryInfoBuilder(DatabaseSummaryInfo value)
        {
            m_value = value;
        }

        public DatabaseSummaryInfoBuilder()
        {
        }

        /// <summary>
        /// StringDictionary stores keys in lower case. So CustomProperties["Client"] = "X" comes
        /// out as m_custom["client"] = "X", alongside any "Client" key set through the
        /// case-sensitive table.
        /// </summary>
        public DatabaseSummaryInfo ToDatabaseSummaryInfo()
        {
            if (m_legacy != null)
            {
                // The table can still be null here if CustomPropertyTable was never read.
                if (m_value.m_custom == null)
                {
                    m_value.m_custom = new Dictionary<string, string>();
                }
                // The indexer overwrites a key already present, so a key set through both
                // CustomProperties and CustomPropertyTable takes the legacy value here. Calling
                // this twice with legacy entries writes the same values again.
                IEnumerator enumerator = m_legacy.GetEnumerator();
                // Performs the same enumerator cleanup that foreach would.
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DictionaryEntry current = (DictionaryEntry)enumerator.Current;
                        m_value.m_custom[(string)current.Key] = (string)current.Value;
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
            }
            return m_value;
        }

        /// <summary>
        /// This and the other string properties read and write m_value's fields directly with no
        /// checks, so a null is stored as given.
        /// </summary>
        public string Author
        {
            get
            {
                return m_value.m_author;
            }
            set
            {
                m_value.m_author = value;
            }
        }

        public string Comments
        {
            get
            {
                return m_value.m_comments;
            }
            set
            {
                m_value.m_comments = value;
            }
        }

        public string HyperlinkBase
        {
            get
            {
                return m_value.m_hyperlinkBase;
            }
            set
            {
                m_value.m_hyperlinkBase = value;
            }
        }

        public string Keywords
        {
            get
            {
                return m_value.m_keywords;
            }
            set
            {
                m_value.m_keywords = value;
            }
        }

        public string LastSavedBy
        {
            get
            {
                return m_value.m_lastSavedBy;
            }
            set
            {
                m_value.m_lastSavedBy = value;
            }
        }

        public string RevisionNumber
        {
            get
            {
                return m_value.m_revisionNumber;
            }
            set
            {
                m_value.m_revisionNumber = value;
            }
        }

        public string Subject
        {
            get
            {
                return m_value.m_subject;
            }
            set
            {
                m_value.m_subject = value;
            }
        }

        public string Title
        {
            get
            {
                return m_value.m_title;
            }
            set
            {
                m_value.m_title = value;
            }
        }

        /// <summary>
        /// Even reading this property creates the dictionary, which makes ToDatabaseSummaryInfo run
        /// its merge loop, over no entries if nothing was added.
        /// </summary>
        [Obsolete("Use CustomPropertyTable instead")]
        public StringDictionary CustomProperties
        {
            get
            {
                if (m_legacy == null)
                {
                    m_legacy = new StringDictionary();
                }
                return m_legacy;
            }
        }

        /// <summary>
        /// Returns the table itself, not a copy, so edits made through it change m_value
        /// immediately. The first read creates the table.
        /// </summary>
        public IDictionary CustomPropertyTable
        {
            get
            {
                if (m_value.m_custom == null)
                {
                    m_value.m_custom = new Dictionary<string, string>();
                }
                return m_value.m_custom;
            }
        }
    }
}
