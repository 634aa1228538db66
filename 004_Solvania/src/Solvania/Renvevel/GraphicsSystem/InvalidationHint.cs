/*
 * Hints which cached graphics to invalidate; members are not in value order, and values run 0 to 8
 * with InvalidateMaterials last.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum InvalidationHint
  {
    InvalidateNone = 0,
    InvalidateIsolines = 1,
    InvalidateViewportCache = 2,
    InvalidateAll = 3,
    InvalidateMaterials = 8,
    InvalidateAllStatic = 4,
    InvalidateFacets = 5,
    InvalidateFills = 6,
    InvalidateLinetypes = 7
  }
}
