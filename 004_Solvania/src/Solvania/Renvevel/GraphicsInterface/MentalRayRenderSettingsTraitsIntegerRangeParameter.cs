/*
 * Immutable integer minimum and maximum pair, with the maximum field first in its sequential
 * layout.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsIntegerRangeParameter
    {
        public MentalRayRenderSettingsTraitsIntegerRangeParameter(int a, int b)
        {
            // a becomes Min and b becomes Max, so (1, 8) yields Min 1 and Max 8. No ordering check
            // is made.
            this._max = b;
            this._min = a;
        }

        private int _max;
        private int _min;

        public int Max
        {
            get { return _max; }
        }

        public int Min
        {
            get { return _min; }
        }
    }
#pragma warning restore 0169
}
