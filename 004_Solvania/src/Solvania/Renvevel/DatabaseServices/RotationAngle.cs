/*
 * Quarter-turn codes in which code n means n times 90 degrees, so 2 is 180; -1 marks unknown.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDb::RotationAngle")]
    public enum RotationAngle
    {
        DegreesUnknown = -1,
        Degrees000 = 0,
        Degrees090 = 1,
        Degrees180 = 2,
        Degrees270 = 3
    }
}
