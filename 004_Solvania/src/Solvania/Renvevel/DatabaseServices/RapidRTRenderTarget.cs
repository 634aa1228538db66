/*
 * Render target modes: Level is 0, Time is 1 and Infinite is 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbRapidRTRenderSettings::RenderTarget")]
    public enum RapidRTRenderTarget
    {
        Level = 0,
        Time = 1,
        Infinite = 2
    }
}
