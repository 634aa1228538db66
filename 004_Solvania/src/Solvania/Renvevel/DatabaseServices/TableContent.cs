/*
 * Managed wrapper for the native table-content object. It passes the pointer and autoDelete flag
 * to FormattedTableData and casts the stored pointer back in GetImpObj for native calls.
 */
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTableContent")]
    public class TableContent : FormattedTableData
    {
        internal unsafe GcDbTableContent* GetImpObj() => (GcDbTableContent*)this.UnmanagedObject.ToPointer();

        protected internal TableContent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
