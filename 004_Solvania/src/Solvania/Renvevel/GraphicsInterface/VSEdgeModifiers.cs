/*
 * Bit flags for edge modifiers, one bit per modifier, combined with bitwise OR.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::EdgeModifiers")]
  [Flags]
  public enum VSEdgeModifiers
  { 
    None = 0,
    EdgeOverhangFlag = 1,
    EdgeJitterFlag = 2,
    EdgeWidthFlag = 4,
    EdgeColorFlag = 8,
    EdgeHaloGapFlag = 16,
    /// <summary>
    /// Value 32 is skipped, so AlwaysOnTopFlag is 64 and EdgeOpacityFlag 128.
    /// </summary>
    AlwaysOnTopFlag = 64,
    EdgeOpacityFlag = 128
  }
}
