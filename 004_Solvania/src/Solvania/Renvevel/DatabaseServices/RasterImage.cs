/*
 * Image subclass that wraps a native raster image and reads the stored handle as GcDbRasterImage.
 * It also carries an internal Transparency property, marked obsolete, that forwards to
 * ImageTransparency.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.RasterImage, NorvaRio]], NorvaRio")]
[Wrapper("AcDbRasterImage")]
public partial class RasterImage : Image
{
    internal unsafe GcDbRasterImage* GetImpObj()
    {
        return (GcDbRasterImage*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Reads and writes both pass straight through to ImageTransparency, so the two names always
    /// hold the same value.
    /// </summary>
    [Obsolete("Use ImageTransparency instead")]
    internal bool Transparency
    {
        get
        {
            return ImageTransparency;
        }
        [Category("Misc")]
        set
        {
            ImageTransparency = value;
        }
    }

    protected internal RasterImage(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
