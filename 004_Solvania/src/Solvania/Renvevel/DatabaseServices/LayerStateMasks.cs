/*
 * Bit mask selecting which layer properties a layer state covers; each member is one bit, with
 * Transparency at 0x400 following CurrentViewport and LastRestored set apart at 0x10000. For
 * example, On|Frozen|Color combines to 0x23.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Layer States Field Mask enumeration
    /// </summary>
    [Wrapper("AcDbLayerStateManager::LayerStateMask")]
	[Flags]
    public enum LayerStateMasks
    {
        None            = 0x00000000,
        On              = 0x00000001,
        Frozen          = 0x00000002,
        Locked          = 0x00000004,
        Plot            = 0x00000008,
        NewViewport     = 0x00000010,
        Color           = 0x00000020,
        LineType        = 0x00000040,
        LineWeight      = 0x00000080,
        PlotStyle       = 0x00000100,
        CurrentViewport = 0x00000200,
        LastRestored    = 0x00010000,
        Transparency    = 0x00000400
    }
}
