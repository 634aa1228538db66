/*
 * Hatch object kinds; plain hatch is 0 and gradient is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbHatch::HatchObjectType")]
public enum HatchObjectType
{
    HatchObject = 0,
    GradientObject = 1
}
