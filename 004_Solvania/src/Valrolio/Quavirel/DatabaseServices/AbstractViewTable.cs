/*
 * Declares the abstract managed wrapper for a view table, which builds on SymbolTable and passes
 * the native pointer and auto-delete flag straight to it. It also declares a sealed internal
 * subclass that gives internal code a concrete type to instantiate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
    [Wrapper("AcDbAbstractViewTable")]
    [DefaultMember("Item")]
    public abstract class AbstractViewTable : SymbolTable, IEnumerable
    {
        protected internal AbstractViewTable(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }
    };

    internal sealed class ImpAbstractViewTable : AbstractViewTable
    {
        protected internal ImpAbstractViewTable(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        { }
    };
}
