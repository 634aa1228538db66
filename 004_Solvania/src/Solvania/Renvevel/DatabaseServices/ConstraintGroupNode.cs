/*
 * Wraps a native constraint group node as an RXObject with no members of its own. The constructor
 * passes the pointer and ownership flag to the base, and GetImpObj casts the inherited
 * UnmanagedObject to the node's native type with no type check.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcConstraintGroupNode")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<ConstraintGroupNode>))]
    #region Not Implemented (20)
    public class ConstraintGroupNode : Solvania.Renvevel.Runtime.RXObject
    {
        internal unsafe GcConstraintGroupNode* GetImpObj() => (GcConstraintGroupNode*)this.UnmanagedObject.ToPointer();
        protected internal ConstraintGroupNode(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    }
    #endregion
}
