/*
 * Abstract middle layer between GeomRef and the edge, face and vertex reference wrappers,
 * contributing only a typed cast of the native pointer.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<SubentRef>))]
    [Wrapper("AcDbSubentRef")]
    public abstract class SubentRef : GeomRef
    {
        /// <summary>
        /// Hides GeomRef's GetImpObj so subclass code gets the subentity pointer type.
        /// </summary>
        internal unsafe GcDbSubentRef* GetImpObj()
        {
            return (GcDbSubentRef*)UnmanagedObject.ToPointer();
        }

        protected internal SubentRef(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
