/*
 * Wraps a native text fragment that the wrapper always owns, since the constructor passes
 * autoDelete true; the DeleteUnmanagedObject override deletes it through the pointer GetImpObj
 * casts from the base.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbMTextFragment")]
    #region Not Implemented (6)
    public sealed class MTextFragment : Solvania.Renvevel.Runtime.DisposableWrapper
    {
        internal unsafe GcDbMTextFragment* GetImpObj() => (GcDbMTextFragment*)this.UnmanagedObject.ToPointer();
        internal MTextFragment(IntPtr buffer) : base(buffer, true) { }
        protected override unsafe void DeleteUnmanagedObject() => Module1.delete(GetImpObj());

    }
    #endregion
}
