/*
 * Picks transparency depth: off at 0, one bit at 1, eight bits at 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiGeometry::TransparencyMode")]
  public enum TransparencyMode
  {
    Transparency1Bit = 1,
    Transparency8Bit = 2,
    TransparencyOff = 0
  }
}
