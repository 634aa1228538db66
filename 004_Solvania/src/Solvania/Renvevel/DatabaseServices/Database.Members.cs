/*
 * Each method makes one engine call on the database's native object, casting every enum argument
 * to int, and passes the returned status to Interop.Check. The two ReadDwgFile overloads share one
 * engine entry and differ only in which enum carries the mode, and the two SaveAs overloads also
 * share one entry.
 */
using System;
using Solvania.Renvevel.Runtime;
using SI = System.IO;

namespace Solvania.Renvevel.DatabaseServices
{
    // The full forms of the overloads in Database.cs, which the shorter ones call.
    public sealed partial class Database
    {
        /// <summary>
        /// The engine fills the found and evaluated counts through pointers to the result's own
        /// fields, so the returned result carries both counts with no separate copy step.
        /// </summary>
        public unsafe FieldEvaluationResult EvaluateFields(FieldEvaluationContext context, string propertyName)
        {
            var result = new FieldEvaluationResult();
            Interop.Check(Module1.DbEvaluateFields(GetImpObj(), (int)context, propertyName, &result.m_numFound, &result.m_numEvaluated));
            return result;
        }

        /// <summary>
        /// A FileShare value and, in the next overload, a FileOpenMode value reach the engine as
        /// the same int argument.
        /// </summary>
        internal unsafe void ReadDwgFile(string fileName, SI.FileShare fileSharing, bool allowCPConversion, string password, bool closeInput)
        {
            Interop.Check(Module1.DbReadDwgFile(GetImpObj(), fileName, (int)fileSharing, allowCPConversion, password));
        }

        internal unsafe void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password, bool closeInput)
        {
            Interop.Check(Module1.DbReadDwgFile(GetImpObj(), fileName, (int)mode, allowCPConversion, password));
        }

        internal unsafe void SaveAs(string fileName, SaveFileType fileType, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
        {
            Interop.Check(Module1.DbSaveAs(GetImpObj(), fileName, (int)fileType, (int)version, saveThumbnailImage, dxfPrecision));
        }

        internal unsafe void SaveAs(StreamBuf fileBuf, SaveFileType fileType, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
        {
            Interop.Check(Module1.DbSaveAs(GetImpObj(), null, (int)fileType, (int)version, saveThumbnailImage, dxfPrecision));
        }
    }
}
