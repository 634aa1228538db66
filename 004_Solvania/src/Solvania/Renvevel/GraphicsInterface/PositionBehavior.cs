/*
 * Says which frame fixes a position, from World at 0 to WorldWithScreenOffset at 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("PositionTransformBehavior")]
  public enum PositionBehavior
  {
    Screen = 2,
    ScreenLocalOrigin = 3,
    Viewport = 1,
    World = 0,
    WorldWithScreenOffset = 4
  }
}
