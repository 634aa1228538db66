/*
 * Picks how shadows are produced: ray traced (0), maps (1) or sampled (2).
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiShadowParameters::ShadowType")]
  public enum ShadowType
  {
    RayTraced = 0,
    Maps = 1,
    Sampled = 2
  }
}
