/*
 * Chooses whether a leader's head or tail is drawn first; head first is 0.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbMLeaderStyle::DrawLeaderOrderType")]
    public enum DrawLeaderOrderType
    {
        DrawLeaderHeadFirst = 0,
        DrawLeaderTailFirst = 1
    }
}
