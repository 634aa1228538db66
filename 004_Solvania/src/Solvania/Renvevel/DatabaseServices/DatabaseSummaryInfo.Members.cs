/*
 * Fills the summary info struct once from a native summary object, so later reads come from
 * managed copies and not from the engine.
 */
using System;
using System.Collections.Generic;

namespace Solvania.Renvevel.DatabaseServices
{
    public partial struct DatabaseSummaryInfo
    {
        /// <summary>
        /// Copies the values of a native AcDbDatabaseSummaryInfo.
        /// </summary>
        internal unsafe DatabaseSummaryInfo(IntPtr unmanagedPointer)
        {
            void* info = unmanagedPointer.ToPointer();
            // Each standard value is read from the same native pointer, keyed by its name.
            m_author = Module1.DbSummaryInfoValue(info, "author");
            m_comments = Module1.DbSummaryInfoValue(info, "comments");
            m_hyperlinkBase = Module1.DbSummaryInfoValue(info, "hyperlinkBase");
            m_keywords = Module1.DbSummaryInfoValue(info, "keywords");
            m_lastSavedBy = Module1.DbSummaryInfoValue(info, "lastSavedBy");
            m_revisionNumber = Module1.DbSummaryInfoValue(info, "revisionNumber");
            m_subject = Module1.DbSummaryInfoValue(info, "subject");
            m_title = Module1.DbSummaryInfoValue(info, "title");
            // The custom entries are copied into a new dictionary, so the struct does not keep the
            // collection that the engine call returned.
            m_custom = new Dictionary<string, string>(Module1.DbSummaryInfoCustom(info));
        }
    }
}
