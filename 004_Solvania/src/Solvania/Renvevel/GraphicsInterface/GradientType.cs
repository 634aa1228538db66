/*
 * Lists gradient fill shapes for hatch gradients, numbered 0 to 8 in order, with Linear at 0.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Flags]
  [Wrapper("AcGiGradientFill::HatchGradientType")]
  public enum GradientType
  {
    Linear = 0,
    Cylinder = 1,
    InvCylinder = 2,
    Spherical = 3,
    Hemispherical = 4,
    Curved = 5,
    InvSpherical = 6,
    InvHemispherical = 7,
    InvCurved = 8,
  }
}
