/*
 * Has one normal map method, tangent space at 0, which is also the default value.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  public enum NormalMapMethod
  {
    TangentSpaceNormalMap = 0
  }
}
