/*
 * Picks how material brightness is given: as self-illumination (0) or as luminance (1).
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  public enum LuminanceMode
  {
    SelfIllumination = 0,
    Luminance = 1
  }
}
