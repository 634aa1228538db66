/*
 * Picks view projection: parallel at 0, perspective at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum Projection
  { 
    Parallel = 0,
    Perspective = 1
  }
}
