/*
 * Names raster image data sources, with -1 for an undefined source; the enum is internal to the
 * assembly.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiRasterImage::ImageSource")]
  enum RasterImageSource
  {
    UndefinedSource = -1,
    FromDwg = 0,
    FromOleObject = 1,
    FromRender = 2,
    FromUnderlay = 10,
    FromImageBGRA32 = 11,
    /// <summary>
    /// This equals FromOleObject, and FromFile equals FromDwg, so neither pair can be told apart at
    /// run time and ToString may print either name.
    /// </summary>
    FromPdfUnderlay = 1,
    FromFile = 0
  }
}
