/*
 * Picks how a mapper treats texture edges: inherit at 0, then tile, crop, clamp and mirror at 1 to
 * 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiMapper::Tiling")]
  public enum Tiling
  {
    Clamp = 3,
    Crop = 2,
    InheritTiling = 0,
    Mirror = 4,
    Tile = 1
  }
}
