/*
 * Bit flags for display styles; backgrounds, lighting, materials and textures each own one bit, so
 * they combine freely.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::DisplayStyles")]
  [Flags]
  public enum VSDisplayStyles
  {
    None = 0,
    BackgroundsFlag = 1,
    LightingFlag = 2,
    MaterialsFlag = 4,
    TexturesFlag = 8
  }
}
