/*
 * Gives winding as a sign: clockwise 1, counterclockwise -1, none 0, so negating the value flips
 * direction.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiOrientationType")]
  public enum OrientationType
  {
    Clockwise = 1,
    CounterClockwise = -1,
    NoOrientation = 0
  }
}
