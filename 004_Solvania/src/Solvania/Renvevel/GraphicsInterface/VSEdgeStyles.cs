/*
 * Bit flags for which edge kinds are drawn: visible, silhouette, obscured and intersection each
 * own one bit.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::EdgeStyles")]
  [Flags]
  public enum VSEdgeStyles
  {
    None = 0,
    VisibleFlag = 1,
    SilhouetteFlag = 2,
    ObscuredFlag = 4,
    IntersectionFlag = 8
  }
}
