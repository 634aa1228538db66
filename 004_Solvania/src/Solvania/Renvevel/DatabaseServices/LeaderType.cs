/*
 * Leader kinds: InVisibleLeader is 0, StraightLeader 1 and SplineLeader 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbMLeaderStyle::LeaderType")]
    public enum LeaderType
    {
        InVisibleLeader = 0,
        StraightLeader,
        SplineLeader
    };
}
