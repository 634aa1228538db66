/*
 * Wraps a native interference protocol extension as an RXObject. GetImpObj casts the unmanaged
 * pointer to the native type, and the constructor passes the pointer and ownership flag to the
 * base.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbInterferencePE")]
    public class InterferenceProtocolExtension : RXObject
    {
        internal unsafe GcDbInterferencePE * GetImpObj()
        {
            
            return (GcDbInterferencePE *)UnmanagedObject.ToPointer();
        }
        protected internal InterferenceProtocolExtension(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
}
