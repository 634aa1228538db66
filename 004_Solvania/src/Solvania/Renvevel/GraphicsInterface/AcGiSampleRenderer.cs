/*
 * Sample renderer settings for exposure, tile order, filtering, diagnostics and jitter, each a
 * single choice.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    /// <summary>
    /// This is a separate type from DatabaseServices.ExposureType with the same values, so moving a
    /// value between the two needs a cast.
    /// </summary>
    internal enum ExposureType
    {
        Automatic = 0,
        Logarithmic = 1,
    }
    internal enum TileOrder
    {
        Hilbert = 0,
        Spiral = 1,
        LeftToRight = 2,
        RightToLeft = 3,
        TopToBottom = 4,
        BottomToTop = 5,
    }
    internal enum Filter
    {
        Box = 0,
        Triangle = 1,
        Gauss = 2,
        Mitchell = 3,
        Lanczos = 4,
    }
    internal enum DiagnosticMode
    {
        Off = 0,
        Grid = 1,
        Photon = 2,
        Samples = 3,
        BSP = 4,
    }
    internal enum DiagnosticGridMode
    {
        Object = 0,
        World = 1,
        Camera = 2,
    }
    internal enum DiagnosticBSPMode
    {
        Depth = 0,
        Size = 1,
    }
    internal enum DiagnosticPhotonMode
    {
        Density = 0,
        Irradiance = 1,
    }
    /// <summary>
    /// Values start at 1, so a default JitterAmount of 0 has no name.
    /// </summary>
    internal enum JitterAmount
    {
        JitterLow = 1,
        JitterMedium = 2,
        JitterHigh = 3,
    }
}
