/*
 * Lamp color presets numbered implicitly from D65White at 0 to Custom at 14, so inserting a member
 * mid-list renumbers every later one.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLight::LampColorPreset")]
    public enum LampColorPreset
    {
        D65White = 0,
        Fluorescent,
        CoolWhite,
        WhiteFluorescent,
        DaylightFluorescent,
        Incandescent,
        Xenon,
        Halogen,
        Quartz,
        MetalHalide,
        Mercury,
        PhosphorMercury,
        HighPressureSodium,
        LowPressureSodium,
        Custom
    }
}
