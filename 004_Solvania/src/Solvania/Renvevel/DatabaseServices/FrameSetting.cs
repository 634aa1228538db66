/*
 * Image frame settings; ImageFrameInvalid is -1, so ImageFrameOff gets 0 and the rest 1 to 3.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbRasterVariables::FrameSettings")]
    public enum FrameSetting
    {
        ImageFrameInvalid = -1,
        ImageFrameOff,
        ImageFrameAbove,
        ImageFrameBelow,
        ImageFrameOnNoPlot
    }
}
