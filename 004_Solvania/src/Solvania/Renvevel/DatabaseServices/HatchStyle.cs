/*
 * Hatch styles Normal, Outer and Ignore, numbered 0, 1 and 2 by position.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHatch::AcDbHatch::HatchStyle")]
    public enum HatchStyle
    {
        Normal,
        Outer,
        Ignore
    }
}
