/*
 * Describes a pixel layout as a bit offset and bit count for each of the red, green, blue and
 * alpha channels, plus total bits per pixel, with setters and tests for five preset layouts. Each
 * isX test checks exactly the fields its setX writes. The 24-bit and 16-bit presets neither write
 * nor test the alpha fields, so a value can pass isRGB while keeping earlier alpha settings that
 * op_Equality still compares.
 */
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("tagPixelFormatInfo")]
    internal partial struct PixelFormatInfo
    {
        /// <summary>
        /// Offsets are bit positions within a pixel, as the presets show: 24-bit RGB puts red at
        /// bits 0-7, green at 8-15 and blue at 16-23.
        /// </summary>
        internal short redOffset;
        internal short numRedBits;
        internal short greenOffset;
        internal short numGreenBits;
        internal short blueOffset;
        internal short numBlueBits;
        internal short alphaOffset;
        internal short numAlphaBits;
        internal short bitsPerPixel;
        [SpecialName]
        public static bool op_Equality(PixelFormatInfo inf, PixelFormatInfo inf2)
        {
            // Unlike the isX tests, this compares all nine fields, alpha included.
            return inf.redOffset == inf2.redOffset && inf.greenOffset == inf2.greenOffset && inf.blueOffset == inf2.blueOffset && inf.alphaOffset == inf2.alphaOffset && inf.bitsPerPixel == inf2.bitsPerPixel && inf.numRedBits == inf2.numRedBits && inf.numGreenBits == inf2.numGreenBits && inf.numBlueBits == inf2.numBlueBits && inf.numAlphaBits == inf2.numAlphaBits;
        }
        public bool isRGB()
        {
            // After setRGBA then setRGB, alphaOffset stays 24 and numAlphaBits stays 8, yet this
            // returns true because bitsPerPixel is now 24 and alpha is not checked.
            return bitsPerPixel == 24 && redOffset == 0 && greenOffset == 8 && blueOffset == 16 && numRedBits == 8 && numGreenBits == 8 && numBlueBits == 8;

        }

        public void setRGB()
        {
            bitsPerPixel = 24;
            redOffset = 0;
            greenOffset = 8;
            blueOffset = 16;
            numRedBits = 8;
            numGreenBits = 8;
            numBlueBits = 8;
        }
        public bool isBGR()
        {
            // Mirror of RGB with red and blue swapped: blue takes bits 0-7 and red takes bits
            // 16-23.
            return bitsPerPixel == 24 && redOffset == 16 && greenOffset == 8 && blueOffset == 0 && numRedBits == 8 && numGreenBits == 8 && numBlueBits == 8;

        }

        public void setBGR()
        {
            bitsPerPixel = 24;
            redOffset = 16;
            greenOffset = 8;
            blueOffset = 0;
            numRedBits = 8;
            numGreenBits = 8;
            numBlueBits = 8;
        }
        public bool is16bitBGR()
        {
            // Five bits per channel: blue in bits 0-4, green in 5-9 and red in 10-14, so these
            // fields cover 15 of the 16 bits and bit 15 is not described.
            return ((bitsPerPixel == 16) && (redOffset == 10) && (greenOffset == 5) && (blueOffset == 0) && (numRedBits == 5) && (numGreenBits == 5) && (numBlueBits == 5));

        }

        public void set16bitBGR()
        {
            bitsPerPixel = 16;
            redOffset = 10;
            greenOffset = 5;
            blueOffset = 0;
            numRedBits = 5;
            numGreenBits = 5;
            numBlueBits = 5;
        }
        public bool isRGBA()
        {
            // Adds an 8-bit alpha channel at bits 24-31 on top of the RGB layout, filling all 32
            // bits.
            return ((bitsPerPixel == 32) && (alphaOffset == 24) && (numAlphaBits == 8) && (redOffset == 0) && (greenOffset == 8) && (blueOffset == 16) && (numRedBits == 8) && (numGreenBits == 8) && (numBlueBits == 8));

        }
        public void setRGBA()
        {
            bitsPerPixel = 32;
            alphaOffset = 24;
            numAlphaBits = 8;
            redOffset = 0;
            greenOffset = 8;
            blueOffset = 16;
            numRedBits = 8;
            numGreenBits = 8;
            numBlueBits = 8;
        }
        public bool isBGRA()
        {
            // Same as RGBA but with red and blue swapped; alpha stays at bits 24-31.
            return ((bitsPerPixel == 32) && (alphaOffset == 24) && (numAlphaBits == 8) && (redOffset == 16) && (greenOffset == 8) && (blueOffset == 0) && (numRedBits == 8) && (numGreenBits == 8) && (numBlueBits == 8));

        }

        public void setBGRA()
        {
            bitsPerPixel = 32;
            alphaOffset = 24;
            numAlphaBits = 8;
            redOffset = 16;
            greenOffset = 8;
            blueOffset = 0;
            numRedBits = 8;
            numGreenBits = 8;
            numBlueBits = 8;
        }

        public short RedOffset { get { return redOffset; } set { redOffset = value; } }
        public short NumRedBits { get { return numRedBits; } set { numRedBits = value; } }
        public short GreenOffset { get { return greenOffset; } set { greenOffset = value; } }
        public short NumGreenBits { get { return numGreenBits; } set { numGreenBits = value; } }
        public short BlueOffset { get { return blueOffset; } set { blueOffset = value; } }
        public short NumBlueBits { get { return numBlueBits; } set { numBlueBits = value; } }
        public short AlphaOffset { get { return alphaOffset; } set { alphaOffset = value; } }
        public short NumAlphaBits { get { return numAlphaBits; } set { numAlphaBits = value; } }
        public short BitsPerPixel { get { return bitsPerPixel; } set { bitsPerPixel = value; } }

    }
}
