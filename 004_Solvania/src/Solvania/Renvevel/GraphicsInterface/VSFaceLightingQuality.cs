/*
 * Picks where lighting is computed: not at all, per face, per vertex or per pixel, 0 to 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::FaceLightingQuality")]
  public enum VSFaceLightingQuality
  {
    NoLighting = 0,
    PerFaceLighting = 1,
    PerVertexLighting = 2,
    PerPixelLighting = 3
  }
}
