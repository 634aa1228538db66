/*
 * Wraps a native external bounded surface as a managed Surface. The constructor is private, so
 * Create is the only way to build one, and GetImpObj recasts the stored pointer to the native
 * type.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeExternalBoundedSurface")]
    public sealed class ExternalBoundedSurface : Surface
    {
        internal unsafe GcGeExternalBoundedSurface* GetImpObj()
        {
            return (GcGeExternalBoundedSurface*)base.UnmanagedObject.ToPointer();
        }

        private ExternalBoundedSurface(IntPtr unmanagedPointer, bool autoDelete) 
            : base(unmanagedPointer, autoDelete)
        {
        }

        public static ExternalBoundedSurface Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // autoDelete is handed unchanged to the base wrapper.
            return new ExternalBoundedSurface(unmanagedPointer, autoDelete);
        }
    }
}
