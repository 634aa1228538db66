/*
 * Wraps a native face reference as a SubentRef, adding only a typed pointer cast and a forwarding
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
    [Wrapper("AcDbFaceRef")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<FaceRef>))]
    public class FaceRef : SubentRef
    {
        /// <summary>
        /// Reinterprets the wrapped address as a face reference, so the native object must actually
        /// be one.
        /// </summary>
        internal unsafe GcDbFaceRef* GetImpObj()
        {
            return (GcDbFaceRef*)UnmanagedObject.ToPointer();
        }

        protected internal FaceRef(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
