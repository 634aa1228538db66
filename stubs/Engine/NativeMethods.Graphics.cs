// Stand-in for the engine's graphics-interface exports that GraphicsInterface calls outside Module1
// (NativeMethods, GcDbMgdMethods, AcGiTransientManagerPINVOKE, Graphics::SkylightBackground): the
// base drawable-overrule behaviour, style and texture assignment, and value comparisons. Values are
// kept in EngineState; an assignment copies them, a comparison compares them.
internal static unsafe partial class NativeMethods
{
    // The base behaviour a drawable overrule falls back to is the drawable's own, which in the
    // stand-in has no attribute flags, finishes in world drawing and asks for no logical flags.
    internal static uint GcGiDrawableOverrule_setAttributes(GcGiDrawableOverrule* overrule, GcGiDrawable* drawable, GcGiDrawableTraits* traits) => 0;

    internal static bool GcGiDrawableOverrule_worldDraw(GcGiDrawableOverrule* overrule, GcGiDrawable* drawable, GcGiWorldDraw* wd) => true;

    internal static void GcGiDrawableOverrule_viewportDraw(GcGiDrawableOverrule* overrule, GcGiDrawable* drawable, GcGiViewportDraw* vd)
    {
    }

    internal static uint GcGiDrawableOverrule_viewportDrawLogicalFlags(GcGiDrawableOverrule* overrule, GcGiDrawable* drawable, GcGiViewportDraw* vd) => 0;

    internal static void GcGiGenericTexture_set(GcGiGenericTexture* to, GcGiGenericTexture* from) => EngineState.CopyValues(from, to);
}

internal static unsafe class GcDbMgdMethods
{
    internal static void acgiAssignDisplayStyle(GcGiDisplayStyle* to, GcGiDisplayStyle* from) => EngineState.CopyValues(from, to);

    internal static void acgiAssignEdgeStyle(GcGiEdgeStyle* to, GcGiEdgeStyle* from) => EngineState.CopyValues(from, to);

    internal static void acgiAssignFaceStyle(GcGiFaceStyle* to, GcGiFaceStyle* from) => EngineState.CopyValues(from, to);
}

internal static unsafe class AcGiTransientManagerPINVOKE
{
    internal static void MarbleTexture_Clone(GcGiMarbleTexture* to, GcGiMarbleTexture* from) => EngineState.CopyValues(from, to);

    internal static bool PhotographicExposureParameters_Equals(GcGiPhotographicExposureParameters* a, GcGiPhotographicExposureParameters* b) => EngineState.SameValues(a, b);
}

namespace Solvania.Renvevel.GraphicsInterface
{
    // The engine's Graphics::SkylightBackground helpers; named here, where SkyParameters looks them up.
    internal static unsafe class Graphics
    {
        internal static class SkylightBackground
        {
            internal static bool AreEqual(GcGiSkyParameters* a, GcGiSkyParameters* b) => EngineState.SameValues(a, b);

            /// The sun direction kept on the parameters, as three doubles.
            internal static GcGeVector3d* GetSunDirection(GcGiSkyParameters* p)
            {
                void* direction = EngineState.Get<ulong>(p, "sunDirection") is ulong kept && kept != 0 ? (void*)kept : EngineState.Allocate(24);
                EngineState.Set(p, "sunDirection", (ulong)direction);
                return (GcGeVector3d*)direction;
            }
        }
    }
}
