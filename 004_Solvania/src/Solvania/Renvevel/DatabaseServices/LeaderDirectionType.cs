/*
 * Leader directions numbered implicitly from 0 to 4, with UnknownLeader first at 0.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbMLeaderStyle::LeaderDirectionType")]
    public enum LeaderDirectionType
    {
        UnknownLeader = 0,
        LeftLeader,
        RightLeader,
        TopLeader,
        BottomLeader
    };
}
