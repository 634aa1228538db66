/*
 * Wraps a native host progress meter in a disposable handle that frees the native object through
 * Module1.delete.
 */
using System;

namespace Solvania.Renvevel.Runtime
{
    public class ProgressMeter : DisposableWrapper
    {
        internal ProgressMeter(IntPtr umg, bool autoDelete) : base(umg, autoDelete)
        {
        }
        internal unsafe GcDbHostApplicationProgressMeter * GetImpObj()
        {
            return (GcDbHostApplicationProgressMeter*)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
    }
}
