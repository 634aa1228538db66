/*
 * Names an image's pixel organization: bitonal, palette, gray, or one of six channel orders.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiImageOrg")]
  public enum ImageOrg
  {
    Bitonal = 0,
    Palette = 1,
    Gray = 2,
    RGBA = 3,
    BGRA = 4,
    ARGB = 5,
    ABGR = 6,
    BGR = 7,
    RGB = 8
  }
}
