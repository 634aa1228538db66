/*
 * Wraps native rectangular-array parameters. It adds nothing to AssocArrayCommonParameters except
 * a typed cast of the native pointer and a constructor that forwards the pointer and autoDelete
 * flag.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    ///<summary>
    /// A rectangular array
    /// </summary>
    [Wrapper("AcDbAssocArrayRectangularParameters")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocArrayRectangularParameters>))]
    public class AssocArrayRectangularParameters : AssocArrayCommonParameters
    {
        /// <summary>
        /// Hides the inherited GetImpObj. The cast reinterprets the same address, so the native
        /// object must be a rectangular one.
        /// </summary>
        internal unsafe GcDbAssocArrayRectangularParameters* GetImpObj()
        {
            return (GcDbAssocArrayRectangularParameters*)UnmanagedObject.ToPointer();
        }

        protected internal AssocArrayRectangularParameters(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
