/*
 * Wraps a native layer group as a LayerFilter; when the wrapper deletes its native object, it
 * releases it through gcrxRelease, casting the pointer to GcRxObject*.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcLyLayerGroup")]
    public unsafe partial class LayerGroup : LayerFilter
    {
        internal GcLyLayerGroup* GetImpObj()
        {
            return (GcLyLayerGroup*)UnmanagedObject.ToPointer();
        }

        protected override void DeleteUnmanagedObject()
        {
            Module1.gcrxRelease((GcRxObject*)GetImpObj());
        }

        protected internal LayerGroup(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
