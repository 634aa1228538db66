/*
 * Chooses the shading model for material illumination: Blinn at 0, metal at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  public enum IlluminationModel
  {
    BlinnShader = 0,
    MetalShader = 1
  }
}
