/*
 * Picks shadow display: none, ground plane, full, or full and ground, numbered 0 to 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::DisplayShadowType")]
  public enum VSDisplayShadowType
  {
    None = 0,
    GroundPlane = 1,
    Full = 2,
    FullAndGround = 3
  }
}
