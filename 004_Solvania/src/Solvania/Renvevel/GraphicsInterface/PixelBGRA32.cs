/*
 * Holds one pixel as four byte channels stored in blue, green, red, alpha order. It can be built
 * from separate bytes or from one packed 32-bit value. The properties read and write each channel
 * directly with no clamping, because every byte value is already a valid level.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiPixelBGRA32")]
    public struct PixelBGRA32
    {
        internal System.Byte m_blue;
        internal System.Byte m_green;
        internal System.Byte m_red;
        internal System.Byte m_alpha;

        public PixelBGRA32(System.Byte blue, System.Byte green, System.Byte red, System.Byte alpha)
        {
            m_blue = blue;
            m_green = green;
            m_red = red;
            m_alpha = alpha;
        }
        
        /// <summary>
        /// Unpacks with blue in the highest byte and alpha in the lowest. For example, 0x11223344
        /// gives blue 0x11, green 0x22, red 0x33 and alpha 0x44. Each cast keeps only the low eight
        /// bits left after its shift.
        /// </summary>
        public PixelBGRA32(System.UInt32 bgra)
        {
            m_blue = (byte)(bgra >> 24);
            m_green = (byte)(bgra >> 16);
            m_red = (byte)(bgra >> 8);
            m_alpha = (byte)(bgra);
        }
        
        /// <summary>
        /// Resets to black with alpha 255 rather than all zeros, so the pixel is opaque after this
        /// call.
        /// </summary>
        public void init()
        {
            m_blue = 0;
            m_green = 0;
            m_red = 0;
            m_alpha = 255;
        }
        
        public System.Byte Alpha
        {
            get
            {
                return m_alpha;
            }
            set
            {
                m_alpha = value;
            }
        }

        
        public System.Byte Blue
        {
            get
            {
                return m_blue;
            }
            set
            {
                m_blue = value;
            }
        }


        public System.Byte Green
        {
            get
            {
                return m_green;
            }
            set
            {
                m_green = value;
            }
        }


        public System.Byte Red
        {
            get
            {
                return m_red;
            }
            set
            {
                m_red = value;
            }
        }
    }
}
