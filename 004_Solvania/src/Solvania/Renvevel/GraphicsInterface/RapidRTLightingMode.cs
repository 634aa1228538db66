/*
 * Picks lighting detail: simplified at 0, basic at 1, advanced at 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiLightingMode")]
  public enum RapidRTLightingMode
  {
    Simplified = 0,
    Basic = 1,
    Advanced = 2
  }
}
