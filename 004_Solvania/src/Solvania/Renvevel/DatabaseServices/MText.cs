/*
 * Wraps a native MText entity as an Entity with no members of its own. The constructor forwards
 * the pointer and ownership flag, and GetImpObj casts the inherited UnmanagedObject to the native
 * text type.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbMText")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<MText>))]
    #region Not Implemented (3)
    public class MText : Entity
    {
        internal unsafe GcDbMText* GetImpObj() => (GcDbMText*)this.UnmanagedObject.ToPointer();
        protected internal MText(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    }
    #endregion
}
