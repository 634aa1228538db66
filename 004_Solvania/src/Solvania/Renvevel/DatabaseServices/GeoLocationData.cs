/*
 * Exposes native geo data as a DBObject, reading the stored handle as GcDbGeoData. The
 * TypeDescriptionProvider attribute names the generic provider that ComponentModel uses to
 * describe its properties.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.DatabaseServices;

[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.GeoLocationData, NorvaRio]], NorvaRio")]
[Wrapper("AcDbGeoData")]
public class GeoLocationData : DBObject
{
    internal unsafe GcDbGeoData* GetImpObj()
    {
        return (GcDbGeoData*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// The base receives true as its second argument, whatever value autoDelete holds.
    /// </summary>
    protected internal GeoLocationData(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, true)
    {
    }
}
