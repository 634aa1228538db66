/*
 * DBObject wrapper for a native raster image definition. It reads the stored handle as
 * GcDbRasterImageDef and forwards both constructor arguments to DBObject.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbRasterImageDef")]
public class RasterImageDef : DBObject
{
    internal unsafe GcDbRasterImageDef* GetImpObj()
    {
        return (GcDbRasterImageDef*)UnmanagedObject.ToPointer();
    }

    protected internal RasterImageDef(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
