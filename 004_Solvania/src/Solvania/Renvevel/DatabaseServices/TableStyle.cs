/*
 * Managed wrapper for the native table style object. It passes the pointer and autoDelete flag to
 * DBObject and casts the stored pointer back in GetImpObj.
 */
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTableStyle")]
    public class TableStyle : DBObject
    {
        internal unsafe GcDbTableStyle* GetImpObj() => (GcDbTableStyle*)this.UnmanagedObject.ToPointer();

        protected internal TableStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
