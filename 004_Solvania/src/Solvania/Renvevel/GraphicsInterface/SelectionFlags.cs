/*
 * Bit flags for sub-entity selection; None is 0 and SelectionIgnore is the single bit 1.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiSubEntityTraits::SelectionFlags")]
  [Flags]
  public enum SelectionFlags
  {
    None = 0,
    SelectionIgnore = 1
  }
}
