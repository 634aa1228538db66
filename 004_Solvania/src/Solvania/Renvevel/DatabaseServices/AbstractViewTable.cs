/*
 * Abstract view tables are wrapped as symbol tables. AbstractViewTable adds no members of its own
 * and only passes the native pointer and ownership flag up to SymbolTable. The sealed
 * ImpAbstractViewTable gives a concrete type that can be created for such a pointer.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;
using System.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
	// Class representing an AcDbAbstractViewTable
    [Wrapper("AcDbAbstractViewTable")]
    [DefaultMember("Item")]
    public abstract class AbstractViewTable : SymbolTable, IEnumerable
    {
		/// <summary>
		/// Forwards both arguments unchanged, so SymbolTable's constructor also turns on
		/// deleted-record skipping for view tables.
		/// </summary>
		protected internal AbstractViewTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    internal sealed class ImpAbstractViewTable : AbstractViewTable
    {
        protected internal ImpAbstractViewTable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
