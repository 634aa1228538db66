/*
 * Picks device kind: screen at 0, off-screen at 1, selection at 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum DeviceType
  { 
    OffScreenDevice = 1,
    ScreenDevice = 0,
    SelectionDevice = 2
  }
}
