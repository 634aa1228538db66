/*
 * Immutable four-channel float color value with a getter for each channel. The fields are laid out
 * sequentially in alpha, blue, green, red order.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Customization;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsFloatParameter
    {
        public MentalRayRenderSettingsTraitsFloatParameter(float red, float green, float blue, float alpha)
        {
            // The parameters arrive as red, green, blue, alpha but are stored in the reverse
            // order. The raw layout therefore starts with alpha even though the constructor takes
            // red first.
            this.alpha = alpha;
            this.blue = blue;
            this.green = green;
            this.red = red;
        }

        private float alpha;
        private float blue;
        private float green;
        private float red;

        public float Alpha
        {
            get { return alpha; }
        }

        public float Blue
        {
            get { return blue; }
        }

        public float Green
        {
            get { return green; }
        }

        public float Red
        {
            get { return red; }
        }
    }
#pragma warning restore 0169
}
