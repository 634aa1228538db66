/*
 * Wraps a native NurbSurface as a Surface. GetImpObj casts the stored unmanaged pointer to the
 * native type, and the constructor passes the pointer and autoDelete on. A generic
 * TypeDescriptionProvider supplies its component-model type description.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbNurbSurface")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<NurbSurface>))]
    public class NurbSurface : Surface
    {
        internal unsafe GcDbNurbSurface* GetImpObj()
        {
            return (GcDbNurbSurface*)base.UnmanagedObject.ToPointer();
        }

        protected internal NurbSurface(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
