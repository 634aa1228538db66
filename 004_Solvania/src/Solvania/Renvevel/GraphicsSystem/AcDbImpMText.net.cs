/*
 * Graphics system codes for adding drawables, hardware features, and clear colours.
 * HardwareFeature jumps from 4 to 9, leaving 5 to 8 without names.
 */
namespace Solvania.Renvevel.GraphicsSystem
{
    internal enum AdditionMode
    {
        AddDrawable = 0,
        UneraseDrawable = 1,
    }
    internal enum HardwareFeature
    {
        HardwareAcceleration = 0,
        HardwareGeometryAcceleration = 1,
        HardwareAntiAliasing = 2,
        HardwareGooch = 3,
        HardwareShadows = 4,
        HardwareFeatures = 9,
    }
    internal enum ClearColor
    {
        Transparent = 0,
        DeviceBackground = 1,
        PaletteBackground = 2,
    }
}
