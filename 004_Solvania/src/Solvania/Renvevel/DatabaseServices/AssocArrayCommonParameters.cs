/*
 * Sits between AssocArrayParameters and the rectangular and path parameter classes. It adds only a
 * typed cast of the native pointer and a constructor that forwards the pointer and autoDelete flag
 * up the chain.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Common parameters for rectangular and path arrays
    /// </summary>

    [Wrapper("AcDbAssocArrayCommonParameters")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocArrayCommonParameters>))]
    public abstract class AssocArrayCommonParameters : AssocArrayParameters
    {
        /// <summary>
        /// Hides the inherited GetImpObj. The cast reinterprets the same address, so the native
        /// object must really be of this type.
        /// </summary>
        internal unsafe GcDbAssocArrayCommonParameters* GetImpObj()
        {
            return (GcDbAssocArrayCommonParameters*)UnmanagedObject.ToPointer();
        }

        protected internal AssocArrayCommonParameters(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
