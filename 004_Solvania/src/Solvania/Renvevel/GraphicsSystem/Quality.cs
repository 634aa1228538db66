/*
 * Picks graphics quality: low at 0, medium at 1, high at 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Wrapper("AcGsConfig::Quality")]
  public enum Quality
  {
    HighQuality = 2,
    LowQuality = 0,
    MediumQuality = 1
  }
}
