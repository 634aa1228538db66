/*
 * Wraps a native aligned dimension, adding no members to Dimension: the constructor forwards the
 * pointer and ownership flag, and GetImpObj reinterprets the inherited UnmanagedObject pointer as
 * the aligned-dimension native type without any check.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbAlignedDimension")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AlignedDimension>))]
    #region Not Implemented (2)
    public class AlignedDimension : Dimension
    {
        internal unsafe GcDbAlignedDimension* GetImpObj() => (GcDbAlignedDimension*)this.UnmanagedObject.ToPointer();
        protected internal AlignedDimension(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    }
    #endregion
}
