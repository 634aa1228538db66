/*
 * Says whether a material color inherits its value (0) or overrides it (1).
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiMaterialColor::Method")]
  public enum Method
  {
    Inherit = 0,
    Override = 1
  }
}
