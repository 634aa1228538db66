/*
 * Internal wrapper for a native raster image whose native object is released through gcrxRelease.
 * Its Convert overloads form a chain in which each fills in one more default and calls the next,
 * ending at the eight-argument Convert.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiRasterImage")]
    internal unsafe partial class GIRasterImage : RXObject
    {
        internal GcGiRasterImage* GetImpObj()
        {
            return (GcGiRasterImage*)UnmanagedObject.ToPointer();
        }

        protected internal GIRasterImage(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {

        }

        /// <summary>
        /// Overrides the base deletion hook, casting the pointer to GcRxObject* for the release
        /// call.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            Module1.gcrxRelease((GcRxObject*)GetImpObj());
        }

        public GIRasterImage Convert(bool convertPaletteToRGB )
        {
            // Default chain: brightness 50, contrast 50, fade 0, transparent black background, no
            // flips and false for the last flag, so Convert(true) equals Convert(true, 50, 50, 0,
            // transparent black, false, false, false).
            return Convert(convertPaletteToRGB, 50.0);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness )
        {
            return Convert(convertPaletteToRGB, brightness, 50.0);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast )
        {
            return Convert(convertPaletteToRGB, brightness, contrast, 0.0);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade )
        {
            // Alpha, red, green and blue are all zero, giving a fully transparent black
            // background.
            System.Drawing.Color color = System.Drawing.Color.FromArgb(0,0,0,0);
            return Convert(convertPaletteToRGB, brightness, contrast, fade, color);
        }

        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade, System.Drawing.Color backgroundColor)
        {
            return Convert(convertPaletteToRGB, brightness, contrast, fade, backgroundColor, false, false);
        }
        public GIRasterImage Convert(bool convertPaletteToRGB, double brightness, double contrast, double fade, System.Drawing.Color backgroundColor, bool flipX, bool flipY)
        {
            return Convert(convertPaletteToRGB, brightness, contrast, fade, backgroundColor, flipX, flipY, false);
        }            
    }
}
