/*
 * Wraps a native transient manager without taking ownership of it.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiTransientManager")]
    public class TransientManager : DisposableWrapper
    {
        internal unsafe GcGiTransientManager* GetImpObj()
        {
            return (GcGiTransientManager*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Passes false for autoDelete and overrides DeleteUnmanagedObject with an empty body, so
        /// this wrapper does not free the native object it points to.
        /// </summary>
        protected internal TransientManager(System.IntPtr unmanagedPointer) :
            base(unmanagedPointer, false)
        {
        }

        protected override void DeleteUnmanagedObject()
        {
            return;
        }
    }
}
