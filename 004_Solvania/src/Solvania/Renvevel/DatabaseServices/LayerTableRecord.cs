/*
 * Wraps a native layer record. Each setter passes its value to native code and routes the returned
 * status through Interop.Check. LineWeight reads through a Module1 helper and converts between the
 * managed and native line-weight enums by cast.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using System.Security;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLayerTableRecord")]
    public partial class LayerTableRecord : SymbolTableRecord
    {
        internal unsafe GcDbLayerTableRecord* GetImpObj()
        {
            
            return (GcDbLayerTableRecord*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// MarshalAs U1 marks autoDelete as a one-byte boolean at the interop boundary.
        /// </summary>
        protected internal LayerTableRecord(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Write-only, as is IsReconciled below, since neither declares a getter.
        /// </summary>
        public unsafe bool IsPlottable { [param: MarshalAs(UnmanagedType.U1)] set { Runtime.Interop.Check(NativeMethods.setIsPlottable(GetImpObj(), value)); } }
        public unsafe bool IsReconciled { [param: MarshalAs(UnmanagedType.U1)] set { Runtime.Interop.Check(NativeMethods.setIsReconciled(GetImpObj(), value)); } }
        /// <summary>
        /// Both directions are plain enum casts, so the managed and native LineWeight enums must
        /// keep the same numbering.
        /// </summary>
        public unsafe LineWeight LineWeight { get => (LineWeight)Module1.DbLayerLineWeight(GetImpObj()); set { Runtime.Interop.Check(NativeMethods.setLineWeight(GetImpObj(), (GcDb.LineWeight)value)); } }
    }
}
