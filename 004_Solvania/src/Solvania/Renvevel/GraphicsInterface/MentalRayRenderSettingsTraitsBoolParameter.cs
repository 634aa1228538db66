/*
 * Immutable value of three boolean settings, Max, Min and Pixels, fixed at construction and laid
 * out in declaration order for interop.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsBoolParameter
    {
        public MentalRayRenderSettingsTraitsBoolParameter([MarshalAs(UnmanagedType.U1)] bool a, [MarshalAs(UnmanagedType.U1)] bool b, [MarshalAs(UnmanagedType.U1)] bool pix)
        {
            // The first argument becomes the minimum and the second the maximum, even though _max
            // comes first in memory. For example, (true, false, true) gives Min true, Max false
            // and Pixels true.
            this._max = b;
            this._min = a;
            this.pixels = pix;
        }

        private bool _max;
        private bool _min;
        private bool pixels;
        
        public bool Max
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _max; }
        }

        public bool Min
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _min; }
        }

        public bool Pixels
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return pixels; }
        }
    }
#pragma warning restore 0169
}
