/*
 * Lists edge line patterns numbered 1 to 11 with Solid at 1, so the default value 0 matches no
 * named pattern.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::EdgeLinePattern")]
  public enum VSEdgeLinePattern
  {
    Solid = 1,
    Dashed = 2,
    Dotted = 3,
    ShortDash = 4,
    MediumDash = 5,
    LongDash = 6,
    DoubleShortDash = 7,
    DoubleMediumDash = 8,
    DoubleLongDash = 9,
    MediumLongDash = 10,
    SparseDot = 11
  }
}
