/*
 * Picks the sampling filter: box, triangle, Gaussian, Lanczos or Mitchell, numbered 0 to 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiFilterType")]
  public enum RapidRTFilterType
  {
    Box = 0,
    Triangle = 1,
    Gaussian = 2,
    Lanczos = 3,
    Mitchell = 4
  }
}
