/*
 * Tags what a variant holds: undefined at 0, then boolean, int, double, color, string or table.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVariant::VariantType")]
  public enum VariantType
  {
    Undefined = 0,
    Boolean = 1,
    Int = 2,
    Double = 3,
    Color = 4,
    String = 5,
    Table = 6
  }
}
