/*
 * Picks how a material mapper projects: inherit at 0, then planar, box, cylinder and sphere at 1
 * to 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiMapper::Projection")]
  public enum Projection
  {
    Box = 2,
    Cylinder = 3,
    InheritProjection = 0,
    Planar = 1,
    Sphere = 4
  }
}
