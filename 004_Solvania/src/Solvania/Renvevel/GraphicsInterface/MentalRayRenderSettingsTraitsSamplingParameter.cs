/*
 * Immutable sampling setting that holds a Filter plus a width and height, laid out sequentially as
 * filter, height, width.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsSamplingParameter
    {
        public MentalRayRenderSettingsTraitsSamplingParameter(Filter f, double w, double h)
        {
            this.filter = f;
            // Width is passed before height but stored after it, so (f, 2.0, 1.0) gives Width 2.0
            // and Height 1.0.
            this.height = h;
            this.width = w;
        }

        private Filter filter;
        private double height;
        private double width;

        public Filter Filter
        {
            get { return filter; }
        }

        public double Height
        {
            get { return height; }
        }

        public double Width
        {
            get { return width; }
        }

    }
#pragma warning restore 0169
}
