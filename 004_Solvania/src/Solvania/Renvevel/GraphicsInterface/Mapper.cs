using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    /// <summary>
    /// A material mapper (native AcGiMapper), as face data and traits carry it.
    /// </summary>
    [Wrapper("AcGiMapper")]
    public sealed class Mapper : DisposableWrapper
    {
        internal Mapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe GcGiMapper* GetImpObj()
        {
            return (GcGiMapper*)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj(), (ulong)sizeof(GcGiMapper));
        }
    }
}
