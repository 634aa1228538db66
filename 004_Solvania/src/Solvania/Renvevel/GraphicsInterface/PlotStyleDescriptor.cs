/*
 * Wraps a native plot style object by pointer, and the base wrapper keeps that pointer and the
 * ownership flag. GetImpObj turns the stored pointer back into the native type, and the delete
 * override frees that object through the engine, passing the native struct's size.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    /// <summary>
    /// A plot style (native AcGiPlotStyleDescriptor), as traits carry it.
    /// </summary>
    [Wrapper("AcGiPlotStyleDescriptor")]
    public sealed class PlotStyleDescriptor : DisposableWrapper
    {
        internal PlotStyleDescriptor(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe GcGiPlotStyleDescriptor* GetImpObj()
        {
            return (GcGiPlotStyleDescriptor*)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj(), (ulong)sizeof(GcGiPlotStyleDescriptor));
        }
    }
}
