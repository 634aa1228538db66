/*
 * Immutable triple of integer reflection, refraction and sum values, laid out sequentially in that
 * order and exposed through getters.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsTraceParameter
    {
        public MentalRayRenderSettingsTraitsTraceParameter(int reflect, int refract, int s)
        {
            // Arguments map by position. Sum is stored as given and is not computed from the other
            // two, so (2, 3, 4) keeps Sum 4.
            this.reflection = reflect;
            this.refraction = refract;
            this.sum = s;
        }

        private int reflection;
        private int refraction;
        private int sum;

        public int Reflection
        {
            get { return reflection; }
        }

        public int Refraction
        {
            get { return refraction; }
        }

        public int Sum
        {
            get { return sum; }
        }
    }
#pragma warning restore 0169
}
