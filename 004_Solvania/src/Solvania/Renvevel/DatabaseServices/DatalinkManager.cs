using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;  // Point3d
using Solvania.Renvevel.Runtime;   // Exception
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Drawing object for a data link, opened and closed through DBObject.
    /// </summary>
    [Wrapper("AcDbDataLink")]
    public sealed class DataLink : DBObject
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbDataLink* GetImpObj()
        {
            return (GcDbDataLink*)UnmanagedObject.ToPointer();
        }
        protected internal DataLink(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }

    /// <summary>
    /// Manager for a drawing's data links; it holds only the native pointer.
    /// </summary>
    [Wrapper("AcDbDataLinkManager")]
    public sealed class DataLinkManager : RXObject
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbDataLinkManager *GetImpObj()
        {
            return (GcDbDataLinkManager*)UnmanagedObject.ToPointer();
        }
        internal DataLinkManager(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
