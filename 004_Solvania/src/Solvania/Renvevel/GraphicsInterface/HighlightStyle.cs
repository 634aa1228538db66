/*
 * Selects one highlight look, from None at 0 to Glow at 5.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiHighlightStyle")]
  [Flags]
  public enum HighlightStyle
  {
    None = 0,
    Custom = 1,
    DashedAndThicken = 2,
    Dim = 3,
    ThickDim = 4,
    Glow = 5,
  }
}
