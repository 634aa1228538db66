/*
 * Wrapper for a native two-line angular dimension built on Dimension. Because GetImpObj is
 * declared `new`, a call through a Dimension-typed reference reaches the base version, while a
 * call through this type returns the pointer cast to the angular-dimension type.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<LineAngularDimension2>))]
    [Wrapper("AcDb2LineAngularDimension")]
    public unsafe class LineAngularDimension2 : Dimension
    {
        internal new GcDb2LineAngularDimension* GetImpObj()
        {
            return (GcDb2LineAngularDimension*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal LineAngularDimension2(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete) { }
    }
}
