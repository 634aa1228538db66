/*
 * Exposes a raster image's display settings by forwarding each getter and setter to one engine
 * call on the image's native object. Transparency is one flag among the image display options, and
 * fade, contrast and brightness are byte levels whose setters pass the engine's status to
 * Interop.Check. GetVertices fills a new managed point collection through that collection's native
 * object.
 */
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

public partial class RasterImage
{
    [Category("Misc")]
    public bool ImageTransparency
    {
        get
        {
            unsafe
            {
                // Both the getter and the setter name only the Transparent display option.
                return Module1.RasterImageIsDisplayOpt(GetImpObj(), ImageDisplayOptions.Transparent);
            }
        }
        set
        {
            unsafe
            {
                Module1.RasterImageSetDisplayOpt(GetImpObj(), ImageDisplayOptions.Transparent, value);
            }
        }
    }

    /// <summary>
    /// The corners of the image frame in world coordinates, the first repeated at the end.
    /// </summary>
    public virtual Point3dCollection GetVertices()
    {
        Point3dCollection vertices = new Point3dCollection();
        unsafe
        {
            // The engine writes into the collection's native object, so the returned managed
            // collection already holds the points.
            Module1.RasterImageGetVertices(GetImpObj(), vertices.GetImpObj());
        }
        return vertices;
    }

    public virtual byte Fade
    {
        get
        {
            unsafe
            {
                return Module1.RasterImageFade(GetImpObj());
            }
        }
        set
        {
            unsafe
            {
                // The byte is handed over unchanged; the engine decides whether to accept it and
                // reports the result through Interop.Check.
                Interop.Check(Module1.RasterImageSetFade(GetImpObj(), value));
            }
        }
    }

    public virtual byte Contrast
    {
        get
        {
            unsafe
            {
                return Module1.RasterImageContrast(GetImpObj());
            }
        }
        set
        {
            unsafe
            {
                // Contrast follows the same pattern as Fade.
                Interop.Check(Module1.RasterImageSetContrast(GetImpObj(), value));
            }
        }
    }

    public virtual byte Brightness
    {
        get
        {
            unsafe
            {
                return Module1.RasterImageBrightness(GetImpObj());
            }
        }
        set
        {
            unsafe
            {
                // Brightness follows the same pattern as Fade.
                Interop.Check(Module1.RasterImageSetBrightness(GetImpObj(), value));
            }
        }
    }
}
