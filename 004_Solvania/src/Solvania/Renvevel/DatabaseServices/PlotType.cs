using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The PlotSettingsPlotTpe enum indicates the possible plot area calculation types in 
    ///   <see cref = "AcDbPlotSetting" />
    /// Fields:
    ///     Display: The display plot type only plots the current portion of the drawing which is
    ///      held within a rectangle which represents the current aspect ratio of the output device.
    ///     Extents: The extents plot type only plots the objects in the drawing.
    ///     Limits: The limits plot type plots the rectangular region defined
    ///      by the painter scheme.
    ///     View: The view plot type plots a saved view by name.
    ///     Window: The window plot type plots a user specified rectangular region.
    ///     Layout: The LayoutExtents enum indicates the plot areas determined by the BlockTableRecord.
    ///     
    /// </summary>
    [Wrapper("AcDbPlotSettings::PlotType")]
    public enum PlotType
    {
        /// <summary>
        /// Display is zero and is the default value; Layout is the highest value at 5.
        /// </summary>
        Display = 0,
        Extents = 1,
        Limits = 2,
        View = 3,
        Window = 4,
        Layout = 5
    }
}
