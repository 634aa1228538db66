/*
 * Converts between symbol names and file path names by adding or removing extensions taken from a
 * semicolon-separated list. It also joins a drawing name and a symbol name into a dependent name,
 * and asks the engine for a database's standard text style id. The two block-name methods call the
 * general converters with fixed lists, and the list order decides which extension is appended.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;

using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;

using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Internal.DatabaseServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSymUtilServices")]
    public sealed partial class SymbolUtilityServices
    {
        public static string GetBlockNameFromInsertPathName(string pathName)
        {
            // Stripping looks for any matching suffix, ignoring case. For example,
            // "C:\dir\Door.dwg" becomes "Door.dwg" and then "Door".
            return GetSymbolNameFromPathName(pathName, "DXF;DWG");
        }

        public static string GetInsertPathNameFromBlockName(string blockName)
        {
            // The first listed entry is the one appended. "Door" becomes "Door.DWG", while
            // "Door.dxf" already matches an entry and is returned unchanged.
            return GetPathNameFromSymbolName(blockName, "DWG;DXF");
        }

        public static string GetPathNameFromSymbolName(string symbolName, string extensions)
        {
            // Null or empty input gives an empty string instead of an exception.
            if (symbolName == null || symbolName == string.Empty ||
              extensions == null || extensions == string.Empty)
            {
                return string.Empty;
            }

            // A list of only whitespace is also treated as empty.
            extensions = extensions.Trim();
            if (extensions == string.Empty)
            {
                return string.Empty;
            }

            string[] exts = extensions.Split(new char[] { ';' });

            int iExt = 0;

            while (iExt < exts.Length)
            {
                // Each entry is trimmed in place, so "DWG; DXF" works. Because exts[0] is trimmed
                // in the first pass, the append below uses the trimmed form.
                exts[iExt] = exts[iExt].Trim();

                string ext = "." + exts[iExt];

                // An empty entry, as in "DWG;;DXF", never matches, since "." alone would match any
                // name ending in a dot.
                if (exts[iExt] != string.Empty && symbolName.EndsWith(ext, StringComparison.InvariantCultureIgnoreCase))
                {
                    return symbolName;
                }
                else
                {
                    // The append happens only after the last entry has failed to match. If the
                    // first entry is empty, nothing is appended, the loop ends, and the method
                    // returns empty.
                    if (iExt == exts.Length - 1)
                    {
                        ext = "." + exts[0];
                        if (exts[0] != string.Empty)
                        {
                            return symbolName + ext;
                        }
                    }
                }

                iExt++;
            }
            return string.Empty;
        }

        public static string GetSymbolNameFromPathName(string pathName, string extensions)
        {
            // Path.GetFileName drops the directory part. A null path gives null, which returns
            // empty here.
            string fileName = Path.GetFileName(pathName);

            if (fileName == null || fileName == string.Empty)
            {
                return string.Empty;
            }

            extensions = extensions.Trim();

            // "*" removes whatever follows the last dot, so "a.b.dwg" gives "a.b". A name with no
            // dot is returned whole.
            if (String.Compare(extensions, "*") == 0)
            {
                int m_Pos = fileName.LastIndexOf(".");
                if (m_Pos < 0)
                {
                    return fileName;
                }
                return (fileName.Substring(0, m_Pos));
            }

            string[] exts;
            // Entries are not trimmed here, so a list such as "DWG; DXF" looks for ". DXF" as its
            // second suffix.
            exts = extensions.Split(new char[] { ';' });

            int iExt = 0;
            while (iExt < exts.Length)
            {
                string ext = "." + exts[iExt];
                if (fileName.EndsWith(ext, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Removes exactly the matched suffix, including its dot.
                    return fileName.Substring(0, fileName.Length - ext.Length);
                }
                iExt++;
            }
            // If no entry matches, the file name keeps its extension, for example "Door.txt".
            return fileName;
        }

        public static unsafe ObjectId GetTextStyleStandardId(Database databasePointer)
        {
            // Passes the database's native pointer to the engine and wraps the raw id it returns.
            ObjectId objId = new ObjectId(acdbSymUtilServicesGetTextStyleStandardId(databasePointer.GetImpObj()));
            return objId;
        }

        public static string MakeDependentName(string dwgName, string symbolName)
        {
            // MakeDependentName("base", "Layer1") gives "base|Layer1". String concatenation turns
            // a null part into empty, so (null, "X") gives "|X".
            return dwgName + "|" + symbolName;
        }

        public static string PreValidateSymbolName(string symbolName, [MarshalAs(UnmanagedType.U1)] bool preserveCase)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        internal static string PreValidateSymbolName(bool preserveCase)
        {
            throw new NotSupportedException();
        }
    }
}
