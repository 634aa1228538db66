/*
 * Picks how face color is chosen: none, object, background, mono, tint or desaturate, numbered 0
 * to 5.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::FaceColorMode")]
  public enum VSFaceColorMode
  {
    None = 0,
    ObjectColor = 1,
    BackgroundColor = 2,
    Mono = 3,
    Tint = 4,
    Desaturate = 5
  }
}
