/*
 * Picks edge jitter from low at 1 to high at 3; the default value 0 matches no member.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::EdgeJitterAmount")]
  public enum VSEdgeJitterAmount
  {
    JitterLow = 1,
    JitterMedium = 2,
    JitterHigh = 3
  }
}
