/*
 * Enumerates built-in line patterns, numbered without gaps from 0 to 32; Solid is 0, so a
 * default-initialized value is a solid line.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiLineType")]
  public enum Linetype
  {
    Solid = 0,
    Dashed = 1,
    Dotted = 2,
    DashDot = 3,
    ShortDash = 4,
    MediumDash = 5,
    LongDash = 6,
    ShortDashX2= 7,
    MediumDashX2 = 8,
    LongDashX2 = 9,
    MediumLongDash = 10,
    MediumDashShortDashShortDash = 11,
    LongDashShortDash = 12,
    LongDashDotDot = 13,
    LongDashDot = 14,
    MediumDashDotShortDashDot = 15,
    SparseDot = 16,
    /// <summary>
    /// Values 17 through 30 form the group of ISO-named patterns.
    /// </summary>
    ISODash = 17,
    ISODashSpace = 18,
    ISOLongDashDot = 19,
    ISOLongDashDoubleDot = 20,
    ISOLongDashTripleDot = 21,
    ISODot = 22,
    ISOLongDashShortDash = 23,
    ISOLongDashDoubleShortDash = 24,
    ISODashDot = 25,
    ISODoubleDashDot = 26,
    ISODashDoubleDot = 27,
    ISODoubleDashDoubleDot = 28,
    ISODashTripleDot = 29,
    ISODoubleDashTripleDot = 30,
    /// <summary>
    /// LineTypeNone is 31, not 0, so zero still means Solid.
    /// </summary>
    LineTypeNone = 31,
    /// <summary>
    /// The last value, 32, is named by pixel counts rather than by a dash sequence.
    /// </summary>
    Solid6PixelsBlank6Pixels = 32
  }
}
