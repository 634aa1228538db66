/*
 * Chooses whether content or leader is drawn first; content first is 0.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbMLeaderStyle::DrawMLeaderOrderType")]
    public enum DrawMLeaderOrderType
    {
        DrawContentFirst = 0,
        DrawLeaderFirst = 1
    }
}
