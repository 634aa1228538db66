/*
 * Chooses filtering for a material map: the default filter at 0, none at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiMaterialMap::Filter")]
  public enum MapFilter
  {
    Default = 0,
    None = 1
  }
}
