/*
 * Chooses default lighting with one light at 0 or two at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum DefaultLightingType
  {
    OneLight = 0,
    TwoLights = 1
  }
}
