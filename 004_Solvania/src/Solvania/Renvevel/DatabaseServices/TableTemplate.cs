/*
 * Managed wrapper for the native table template. It derives from TableContent, so its GetImpObj
 * and the base one both cast the same stored pointer, each to its own native type.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTableTemplate")]
    public class TableTemplate : TableContent
    {
        internal unsafe GcDbTableTemplate* GetImpObj() => (GcDbTableTemplate*)this.UnmanagedObject.ToPointer();

        protected internal TableTemplate(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
