/*
 * Wraps a native data column as an RXObject. GetImpObj casts the stored unmanaged pointer to the
 * native column type, and the constructor hands the pointer and the ownership flag to the base.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDataColumn")]
    public class DataColumn : RXObject
    {
        internal unsafe GcDbDataColumn* GetImpObj()
        {
            return (GcDbDataColumn*)base.UnmanagedObject.ToPointer();
        }

        protected internal DataColumn(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
