/*
 * Picks face lighting: invisible at 0, then constant, Phong and Gooch at 1 to 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::FaceLightingModel")]
  public enum VSFaceLightingModel
  {
    Invisible = 0,
    Constant = 1,
    Phong = 2,
    Gooch = 3
  }
}
