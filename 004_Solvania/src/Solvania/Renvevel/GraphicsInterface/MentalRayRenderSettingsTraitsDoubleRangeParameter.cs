/*
 * Immutable minimum and maximum double pair, laid out sequentially with the maximum field first.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Customization;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsDoubleRangeParameter
    {
        public MentalRayRenderSettingsTraitsDoubleRangeParameter(double a, double b)
        {
            // a becomes the minimum and b the maximum, so (0.5, 2.0) gives Min 0.5 and Max 2.0.
            // Nothing reorders them.
            this._max = b;
            this._min = a;
        }

        private double _max;        
        private double _min;

        public double Max
        {
            get { return _max; }
        }

        public double Min
        {
            get { return _min; }
        }
    }
#pragma warning restore 0169
}
