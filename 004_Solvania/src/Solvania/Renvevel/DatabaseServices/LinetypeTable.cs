/*
 * Sealed symbol-table wrapper for linetypes; its only member is the internal constructor, which
 * passes the native pointer and ownership flag to SymbolTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLinetypeTable"), DefaultMember("Item")]
    public sealed class LinetypeTable : SymbolTable, IEnumerable
    {
        ///<summary>
        ///内部构造函数
        ///</summary>
        internal LinetypeTable(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }
    }
}
