using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The ShadePlotResluLevel enum indicates the possible shade plot resolution properties in 
    ///   <see cref = "AcDbPlotSetting" />
    /// Fields:
    ///     Draft
    ///     Preview
    ///     Normal
    ///     Presentation
    ///     Maximum
    ///     Custom
    /// </summary>
    [Wrapper("AcDbPlotSettings::ShadePlotResLevel")]
    public enum ShadePlotResLevel
    {
        /// <summary>
        /// The resolution levels run from 0 to 5 in increasing order, and Custom is last.
        /// </summary>
        Draft = 0,
        Preview = 1,
        Normal = 2,
        Presentation = 3,
        Maximum = 4,
        Custom = 5
    }
}
