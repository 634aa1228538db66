/*
 * Says which frame fixes scale: world 0, viewport 1, screen 2, and local-origin forms at 3 and 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("ScaleTransformBehavior")]
  public enum ScaleBehavior
  {
    Screen = 2,
    ScreenLocalOrigin = 4,
    Viewport = 1,
    ViewportLocalOrigin = 3,
    World = 0
  }
}
