/*
 * Tells where a viewport image comes from: the drawing, an OLE object, or rendering.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiViewportGeometry::ImageSource")]
  public enum ImageSource
  {
    FromDwg = 0,
    FromOleObject = 1,
    FromRender = 2
  }
}
