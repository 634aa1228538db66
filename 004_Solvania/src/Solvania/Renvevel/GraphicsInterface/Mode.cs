/*
 * Chooses between a realistic mode at 0 and an advanced mode at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  public enum Mode
  {
    Realistic = 0,
    Advanced = 1
  }
}
