/*
 * Wraps a native external surface as a managed Surface. Create forwards the pointer and the
 * autoDelete flag to the base wrapper, and GetImpObj recasts the stored pointer to the native
 * surface type.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeExternalSurface")]
    public sealed class ExternalSurface : Surface
    {
        internal unsafe GcGeExternalSurface* GetImpObj()
        {
            return (GcGeExternalSurface*)base.UnmanagedObject.ToPointer();
        }

        protected ExternalSurface(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public static ExternalSurface Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new ExternalSurface(unmanagedPointer, autoDelete);
        }
    }
}
