/*
 * Picks the generated texture kind: wood (0), marble (1) or generic (2).
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiProceduralTexture::Type")]
  public enum ProceduralTextureType
  {
    Wood = 0,
    Marble = 1,
    Generic = 2
  }
}
