/*
 * Gradient pattern kinds; predefined is 0 and user-defined is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbHatch::GradientPatternType")]
public enum GradientPatternType
{
    PreDefinedGradient = 0,
    UserDefinedGradient = 1
}
