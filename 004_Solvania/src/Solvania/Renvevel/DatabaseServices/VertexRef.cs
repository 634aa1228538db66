/*
 * Wraps a native vertex reference as a SubentRef. AssocArray.ReplaceItems takes one as its base
 * point.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<VertexRef>))]
    [Wrapper("AcDbVertexRef")]
    public class VertexRef : SubentRef
    {
        internal unsafe GcDbVertexRef* GetImpObj()
        {
            return (GcDbVertexRef*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Forwards the pointer and autoDelete flag up through SubentRef and GeomRef to RXObject
        /// without adding state.
        /// </summary>
        protected internal VertexRef(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
