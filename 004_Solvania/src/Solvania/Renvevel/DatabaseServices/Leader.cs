/*
 * Managed wrapper for a native leader curve. Its GetImpObj hides Curve's accessor with `new` to
 * reinterpret the same unmanaged pointer as the leader type, and the constructor forwards the
 * pointer and ownership flag unchanged.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ComponentModel;
using System.ComponentModel;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Leader>))]
    [Wrapper("AcDbLeader")]
    public unsafe class Leader : Curve
    {
        internal new GcDbLeader* GetImpObj()
        {
            return (GcDbLeader*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal Leader(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete) { }
    }
}
