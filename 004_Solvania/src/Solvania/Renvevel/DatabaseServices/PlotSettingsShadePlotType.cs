using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The PlotSettingsShadePlotTypw enum indicates the possible shading types in 
    ///   <see cref = "AcDbPlotSetting" />
    /// Fields:
    ///     AsDisplayed: The drawing is plotted as displayed.
    ///     Wireframe: The drawing is plotted in wireframe, and hidden or
    ///         rendered areas are plotted as empty.
    ///     Hidden: The hidden lines are removed when the drawing is plotted.
    ///     Rendered: The drawing is plotted using the Render properties of AutoCAD.
    /// </summary>
    [Wrapper("AcDbPlotSettings::ShadePlotType")]
    public enum PlotSettingsShadePlotType
    {
        /// <summary>
        /// VisualStyle and RenderPreset extend the documented four values. They have the same
        /// numbers as the viewport ShadePlotType, but the two enums are separate types, so moving
        /// between them needs a cast.
        /// </summary>
        AsDisplayed = 0,
        Wireframe = 1,
        Hidden = 2,
        Rendered = 3,
        VisualStyle = 4,
        RenderPreset = 5
    }
}
