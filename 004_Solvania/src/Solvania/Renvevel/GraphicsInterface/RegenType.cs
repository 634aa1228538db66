/*
 * Tells why graphics are regenerated, with Invalid at 0 and values 2 to 6 naming specific
 * purposes.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiRegenType")]
  public enum RegenType
  {
    ForExplode = 5,
    HideOrShadeCommand = 3,
    Invalid = 0,
    /// <summary>
    /// RenderCommand and ShadedDisplay share 4, so they are equal; the attribute only warns at
    /// compile time when the old name is used.
    /// </summary>
    [Obsolete("Use ShadedDisplay instead.")]
    RenderCommand = 4,
    SaveWorldDrawForProxy = 6,
    StandardDisplay = 2,
    ShadedDisplay = 4
  }
}
