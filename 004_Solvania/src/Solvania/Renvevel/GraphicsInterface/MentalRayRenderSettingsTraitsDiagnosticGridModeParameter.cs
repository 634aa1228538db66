/*
 * Immutable pair of a DiagnosticGridMode and a float size, stored sequentially in mode-then-size
 * order and read back through getters.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
#pragma warning disable 0169
    [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
    internal struct MentalRayRenderSettingsTraitsDiagnosticGridModeParameter
    {
        public MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode m, float s)
        {
            // Arguments map in order: m to Mode and s to Size, matching the field layout.
            this.mode = m;
            this.size = s;
        }

        private DiagnosticGridMode mode;
        private float size;

        public DiagnosticGridMode Mode
        {
            get { return mode; }
        }

        public float Size
        {
            get { return size; }
        }
    }
#pragma warning restore 0169
}
