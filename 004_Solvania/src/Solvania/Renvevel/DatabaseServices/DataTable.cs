/*
 * Wraps a native data table as a database object. GetImpObj casts the stored unmanaged pointer
 * back to the table type, and the constructor passes the pointer and autoDelete to DBObject.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDataTable")]
    public class DataTable : DBObject
    {
        internal unsafe GcDbDataTable* GetImpObj()
        {
            return (GcDbDataTable*)base.UnmanagedObject.ToPointer();
        }

        protected internal DataTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
