/*
 * Roots the geometry-reference wrappers on RXObject. Edge, face and vertex references derive from
 * it through SubentRef.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbGeomRef")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<GeomRef>))]
    public abstract class GeomRef : RXObject
    {
        internal unsafe GcDbGeomRef* GetImpObj()
        {
            return (GcDbGeomRef*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// The class is abstract, so only derived wrappers construct it. The pointer and autoDelete
        /// flag pass straight to RXObject.
        /// </summary>
        protected internal GeomRef(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
