/*
 * Tags web light file types, numbered in reverse: TypeC 1, TypeB 2, TypeA 3.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiWebLightTraits::WebFileType")]
  public enum WebFileType
  {
    TypeC = 1,
    TypeB = 2,
    TypeA = 3
  }
}
