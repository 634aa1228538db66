/*
 * Wraps a native database filter object as an abstract managed DBObject, with a sealed-in-practice
 * internal subclass that gives it a concrete type the assembly can create.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices.Filters
{
    [Wrapper("AcDbFilter")]
    public abstract partial class Filter : DBObject
    {
        /// <summary>
        /// Reinterprets the inherited unmanaged handle as a filter pointer.
        /// </summary>
        internal unsafe GcDbFilter* GetImpObj() { return (GcDbFilter*) this.UnmanagedObject.ToPointer(); }

        protected internal Filter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    /// <summary>
    /// Adds no members; it exists only so the abstract Filter can be instantiated inside the
    /// assembly.
    /// </summary>
    internal class ImpFilter : Filter
    {
        internal ImpFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
