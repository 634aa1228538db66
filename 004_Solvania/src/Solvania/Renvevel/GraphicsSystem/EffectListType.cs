/*
 * Picks which effect list is used: current at 0, registry hardware or software, a file, or
 * hardware basic, medium or advanced at 1 to 6.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Wrapper("AcGsConfig::EffectListType")]
  public enum EffectListType
  {
    kEL_Current = 0,
    kEL_RegistryHardware = 1,
    kEL_RegistrySoftware = 2,
    kEL_File = 3,
    kEL_HardwareBasic = 4,
    kEL_HardwareMedium = 5,
    kEL_HardwareAdvanced = 6
  }
}
