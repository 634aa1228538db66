using System;
using System.Collections;
using System.Reflection;

using System.Diagnostics.CodeAnalysis;

using System.Runtime.CompilerServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Collection class for the Block table. This table holds all the BlockTableRecord
    /// objects assigned to blocks.
    /// </summary>
    [Wrapper("AcDbBlockTable")]
    [DefaultMember("Item")]
    public unsafe sealed class BlockTable : SymbolTable, IEnumerable
    {

        /// <summary>
        /// Only the table's internal code constructs this wrapper around an existing native block
        /// table.
        /// </summary>
        internal BlockTable(System.IntPtr unmanagedPointer, bool autoDelete)
             : base(unmanagedPointer, autoDelete)
        {

        }

    }
}
