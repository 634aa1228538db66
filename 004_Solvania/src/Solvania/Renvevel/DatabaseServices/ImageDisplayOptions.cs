/*
 * Raster image display flags, one bit each; for example Show|Clip combines to 5.
 */
using System;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDbRasterImage::ImageDisplayOpt")]
    [Flags]
    public enum  ImageDisplayOptions
    {
        Show = 0x0001, 
        ShowUnaligned = 0x0002, 
        Clip = 0x0004,
        Transparent = 0x0008
    }
}
