using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the PlotStyleName type.
    /// </summary>
    [Wrapper("AcDb::PlotStyleNameType")]
    public enum PlotStyleNameType
    {
        /// <summary>
        /// Get the PlotStyleName from a Block.
        /// </summary>
        PlotStyleNameByBlock = 1,
        /// <summary>
        /// Get the PlotStyleName from the Entity Itself.
        /// </summary>
        PlotStyleNameById = 3,
        /// <summary>
        /// Get the PlotStyleName from the Layer the Entity is on.
        /// </summary>
        PlotStyleNameByLayer = 0,
        /// <summary>
        /// A Default Specified Dictionary object [such as ACAD_PLOTSTYLENAME].
        /// </summary>
        PlotStyleNameIsDictionaryDefault = 2
    }
}
