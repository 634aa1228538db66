using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Summary:
    //     Specifies the choices for rendering the image associated with the current
    //     view.
    //
    // Fields:
    //   AcGsView.FlatShaded:
    //     Renders the view to a flat-shaded view.
    //
    //   AcGsView.FlatShadedWithWireframe:
    //     Renders the view to a flat-shaded view with wireframe.
    //
    //   AcGsView.GouraudShaded:
    //     Renders the view to a Gouraud-shaded view.
    //
    //   AcGsView.GouraudShadedWithWireframe:
    //     Renders the view to a Gouraud-shaded view with wireframe.
    //
    //   AcGsView.HiddenLine:
    //     Renders the view to a hidden-line view.
    //
    //   AcGsView.Optimized2D:
    //     Rendering of a 2D objects.
    //
    //   AcGsView.Wireframe:
    //     Renders the view to a standard wireframe view.
    [Wrapper("AcGsView::RenderMode")]
	internal enum RenderMode
	{
        /// <summary>
        /// The value 1 is not defined, so casting 1 gives an unnamed member. Optimized2D is zero
        /// and is the default value. The values from 4 to 7 pair each flat or Gouraud shading mode
        /// with a version that adds wireframe.
        /// </summary>
        Optimized2D = 0,// Rendering of a 2D objects
        Wireframe = 2,
        HiddenLine = 3,
        FlatShaded = 4,
        GouraudShaded = 5,
        FlatShadedWithWireframe = 6,
        GouraudShadedWithWireframe = 7
	}
}
