/*
 * Wraps a native symbol-table record as an abstract managed DBObject, gives the typed pointer from
 * the base handle, and supplies an internal sealed subclass so the assembly can instantiate it.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.InteropServices;
using AcGi = Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSymbolTableRecord")]
    public abstract partial class SymbolTableRecord : DBObject
    {
        protected internal SymbolTableRecord(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Casts the inherited unmanaged handle to the symbol-table-record pointer type.
        /// </summary>
        internal unsafe GcDbSymbolTableRecord* GetImpObj() { return (GcDbSymbolTableRecord*) this.UnmanagedObject.ToPointer(); }
    }

    /// <summary>
    /// Empty concrete subclass used where the assembly needs an instance of the abstract record
    /// type.
    /// </summary>
    internal sealed class ImpSymbolTableRecord : SymbolTableRecord
    {
        protected internal ImpSymbolTableRecord(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
