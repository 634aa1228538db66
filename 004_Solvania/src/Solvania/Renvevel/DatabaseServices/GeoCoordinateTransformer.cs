/*
 * Wraps a native coordinate system transformer as a DisposableWrapper. The stored handle is read
 * as GcDbGeoCoordinateSystemTransformer and deleted through Module1 when disposal runs.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGeoCoordinateSystemTransformer")]
public class GeoCoordinateTransformer : DisposableWrapper
{
    /// <summary>
    /// Reinterprets UnmanagedObject without checking it, so the handle must point to a transformer.
    /// </summary>
    internal unsafe GcDbGeoCoordinateSystemTransformer* GetImpObj()
    {
        return (GcDbGeoCoordinateSystemTransformer*)UnmanagedObject.ToPointer();
    }

    protected internal GeoCoordinateTransformer(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
        unsafe
        {
            Module1.delete(GetImpObj());
        }
    }
}
