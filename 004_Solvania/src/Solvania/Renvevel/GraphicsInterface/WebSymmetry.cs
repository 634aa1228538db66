/*
 * Picks web light symmetry: none at 0, single 1, double 2, axial 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiWebLightTraits::WebSymmetry")]
  public enum WebSymmetry
  {
    NoSymmetry = 0,
    SingleSymmetry = 1,
    DoubleSymmetry = 2,
    AxialSymmetry = 3
  }
}
