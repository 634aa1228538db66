/*
 * End cap styles with explicit values 0 to 3; None is 0 and so the value of an unset field.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::EndCaps")]
    public enum EndCap
    {
        None = 0x00,
        Round = 0x01,
        Angle = 0x02,
        Square = 0x03,
    }
}
