/*
 * Internal disposable wrapper around a native selection reactor base object. Its deletion step
 * frees that object through Module1.delete.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
    internal class SelectionReactor : DisposableWrapper
    {
        unsafe internal GcGsSelectionReactorBase* GetImpObj()
        {
            return (GcGsSelectionReactorBase*)UnmanagedObject.ToPointer();
        }

        protected internal SelectionReactor(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Passes the typed pointer from GetImpObj, so the delete call receives the selection
            // reactor type rather than a raw handle.
            Module1.delete(GetImpObj());
        }
    }
}
