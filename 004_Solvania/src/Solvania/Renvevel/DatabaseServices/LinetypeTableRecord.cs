/*
 * Wrapper for one linetype record. GetImpObj casts the pointer held by the base to the native
 * record type, and the constructor only forwards to SymbolTableRecord.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Summary description for LinetypeTableRecord.
    /// </summary>
    [Wrapper("AcDbLinetypeTableRecord")]
    public unsafe class LinetypeTableRecord : SymbolTableRecord
    {
        internal GcDbLinetypeTableRecord* GetImpObj()
        {
            return (GcDbLinetypeTableRecord*)this.UnmanagedObject.ToPointer();
        }

        protected internal LinetypeTableRecord(IntPtr obj, bool autoDelete)
            : base(obj, autoDelete) { }
    }
}
