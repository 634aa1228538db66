/*
 * Wraps a native edge reference as a SubentRef, adding only a typed pointer cast and a forwarding
 * constructor.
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
    [Wrapper("AcDbEdgeRef")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<EdgeRef>))]
    public class EdgeRef : SubentRef
    {
        /// <summary>
        /// Reinterprets the wrapped address as an edge reference, so the native object must
        /// actually be one.
        /// </summary>
        internal unsafe GcDbEdgeRef* GetImpObj()
        {
            return (GcDbEdgeRef*)UnmanagedObject.ToPointer();
        }

        protected internal EdgeRef(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
