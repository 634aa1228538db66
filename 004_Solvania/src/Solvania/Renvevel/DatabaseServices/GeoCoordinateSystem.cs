/*
 * Wraps a native geo coordinate system object in the DisposableWrapper lifetime. GetImpObj reads
 * the stored handle as GcDbGeoCoordinateSystem, and disposal deletes it through Module1.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGeoCoordinateSystem")]
public class GeoCoordinateSystem : DisposableWrapper
{
    internal unsafe GcDbGeoCoordinateSystem* GetImpObj()
    {
        return (GcDbGeoCoordinateSystem*)UnmanagedObject.ToPointer();
    }

    protected internal GeoCoordinateSystem(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Frees the native object by passing the typed pointer from GetImpObj to Module1.delete.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
        unsafe
        {
            Module1.delete(GetImpObj());
        }
    }
}
