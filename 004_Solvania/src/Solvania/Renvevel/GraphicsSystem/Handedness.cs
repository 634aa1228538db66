/*
 * Picks coordinate system handedness: left at 0, right at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Wrapper("AcGsConfig::Handedness")]
  public enum Handedness
  {
    Left = 0,
    Right = 1
  }
}
