/*
 * Section states as bit values 1, 2 and 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSection::State")]
    public enum SectionState
    {
        Plane = 1,
        Boundary = 2,
        Volume = 4
    }
}
