/*
 * Wraps a native data cell as an RXObject. GetImpObj casts the stored unmanaged pointer back to
 * the native cell type, and the internal constructor passes autoDelete on to the base.
 */
using System;
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDataCell")]
    public sealed class DataCell : RXObject
    {
        internal unsafe GcDbDataCell* GetImpObj()
        {
            return (GcDbDataCell*)base.UnmanagedObject.ToPointer();
        }

        internal DataCell(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
