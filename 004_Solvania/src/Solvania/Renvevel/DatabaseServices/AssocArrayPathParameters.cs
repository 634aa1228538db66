/*
 * Wraps native path-array parameters over AssocArrayCommonParameters. It exposes a typed cast of
 * the native pointer, a constructor that forwards the pointer and autoDelete flag, and a two-value
 * MethodType enum.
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
    /// Parameters for a path array
    /// </summary>
    [Wrapper("AcDbAssocArrayPathParameters")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocArrayPathParameters>))]
    public class AssocArrayPathParameters : AssocArrayCommonParameters
    {
        internal unsafe GcDbAssocArrayPathParameters* GetImpObj()
        {
            return (GcDbAssocArrayPathParameters*)UnmanagedObject.ToPointer();
        }

        protected internal AssocArrayPathParameters(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Values follow declaration order, Divide 0 and Measure 1, so reordering the members
        /// changes any stored numbers.
        /// </summary>
        public enum MethodType
        {
            Divide,
            Measure
        }
    }
}
