/*
 * Wraps a native dimension style record and exposes two read-only values, each fetched from the
 * native record on every access; Dimension builds these records through GetDimstyleData.
 */
using System;
using System.Data.Common;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbDimStyleTableRecord")]
    public class DimStyleTableRecord : SymbolTableRecord
    {
        internal unsafe GcDbDimStyleTableRecord* GetImpObj() => (GcDbDimStyleTableRecord*)this.UnmanagedObject.ToPointer();

        protected internal DimStyleTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete) { }


        /// <summary>
        /// Read by name from the native record; Dimension.CenterMarkSize and CenterMarkType use its
        /// size and sign.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public unsafe double Dimcen => Module1.DbDimStyleGetDouble(GetImpObj(), "dimcen");

        public unsafe bool IsModifiedForRecompute
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => NativeMethods.IsDimStyleModifiedForRecompute(this.GetImpObj());
        }
    }
}
