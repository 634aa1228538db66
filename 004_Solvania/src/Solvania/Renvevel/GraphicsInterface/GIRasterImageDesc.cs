/*
 * Internal wrapper for a native raster image description that keeps GIRasterImage behaviour and
 * only adds a cast of its pointer to the description type.
 */
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal unsafe partial class GIRasterImageDesc : GIRasterImage
    {
        internal GcGiRasterImageDesc* GetImpObj()
        {
            return (GcGiRasterImageDesc*)UnmanagedObject.ToPointer();
        }

        protected internal GIRasterImageDesc(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        
        }
    }
}
