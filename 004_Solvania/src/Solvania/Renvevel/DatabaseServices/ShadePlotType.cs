using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The ShadePlotType enum indicates the possible shading types in 
    ///   <see cref = "AcDbViewport" />
    /// Fields:
    ///   AsDisplayed: the way the drawing is currently shown on screen is used when plotting the drawing.
    ///   Wireframe: the drawing is plotted in wireframe; all hidden or rendered areas are not plotted.
    ///   Hidden: the shown or displayed rendered (that is, shaded) image (of the portion of the drawing that you select to plot) is used when plotting the drawing.
    ///   Rendered: the displayed rendered (that is, shaded) image (of the portion of the drawing that you select to plot) is used when plotting the drawing.
    /// </summary>
    [Wrapper("AcDbViewport::ShadePlotType")]
    public enum ShadePlotType
    {
        /// <summary>
        /// This has the same numeric values as PlotSettingsShadePlotType but is a separate type;
        /// converting between the two needs a cast.
        /// </summary>
        AsDisplayed = 0,
        Wireframe = 1,
        Hidden = 2,
        Rendered = 3,
        VisualStyle = 4,
        RenderPreset = 5
    }

}
