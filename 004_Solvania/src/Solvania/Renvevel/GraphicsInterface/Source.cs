/*
 * Says where a material map's image comes from: scene, file or procedural generation.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiMaterialMap::Source")]
  public enum Source
  {
    Scene = 0,
    File = 1,
    Procedural = 2
  }
}
