/*
 * Says what an operation does to a style property: inherit 0, set 1, disable 2, enable 3, invalid
 * -1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleOperations::Operation")]
  public enum VisualStyleOperation
  {
    Disable = 2,
    Enable = 3,
    Inherit = 0,
    InvalidOperation = -1,
    Set = 1
  }
}
