/*
 * Bit flags for face modifiers; face opacity is the bit value 1 and specular is 2.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::FaceModifiers")]
  [Flags]
  public enum VSFaceModifiers
  { 
    None = 0,
    FaceOpacityFlag = 1,
    SpecularFlag = 2
  }
}
