/*
 * Says which frame fixes orientation: world at 0, screen at 1, Z axis at 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("OrientationTransformBehavior")]
  public enum OrientationBehavior
  {
    Screen = 1,
    World = 0,
    ZAxis = 2
  }
}
