/*
 * Managed wrapper around a native bound-block object, exposing it as a 2D entity; GetImpObj
 * reinterprets the stored unmanaged pointer as the native type for interop calls.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeBoundBlock2d")]
    public sealed unsafe partial class BoundBlock2d : Entity2d
    {
        internal GcGeBoundBlock2d* GetImpObj()
        {
            return (GcGeBoundBlock2d*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native BoundBlock2d::BoundBlock2d 
        private BoundBlock2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }        
    }
}
