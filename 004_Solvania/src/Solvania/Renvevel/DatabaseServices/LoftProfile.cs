/*
 * Wrapper for a native loft profile derived from Profile3d. Its `new` GetImpObj reinterprets the
 * same unmanaged pointer as the loft-profile type, and the internal constructor forwards the
 * pointer and ownership flag unchanged.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<LoftProfile>))]
    [Wrapper("AcDbLoftProfile")]
    public unsafe class LoftProfile : Profile3d
    {
        internal new GcDbLoftProfile* GetImpObj()
        {
            return (GcDbLoftProfile*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal LoftProfile(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }
    }
}
