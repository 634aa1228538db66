using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// This enum represents the three possible states of a plot option
    /// which may be reversed 
    ///    <see cref = "AcDbPlotSettings" />
    /// </summary>
    public enum PaperOrientationStates
    {
        /// <summary>
        /// Indicates the plot orientation is true.  For building the UI, The
        /// flag should show up as being checked in its default state
        ///    <see cref = "AcDbPlotSettings" />
        /// </summary>
        True = 0,

        /// <summary>
        /// Indicates the plot orientation is false.  For building the UI, The
        /// flag should show up as being unchecked in its default state
        ///    <see cref = "AcDbPlotSettings" />
        /// </summary>
        False = 1,

        /// <summary>
        /// Indicates the plot orientation is not applicable, for building the
        /// UI, the flag should show up as being greyed out.
        ///    <see cref = "AcDbPlotSettings" />
        /// </summary>
        NotApplicable = 2
    }
}
