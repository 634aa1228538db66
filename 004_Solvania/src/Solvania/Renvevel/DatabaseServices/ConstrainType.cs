/*
 * Constraint choices; TurnHeight, Turns and Height take 0, 1 and 2 by position.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHelix::ConstrainType")]
    public enum ConstrainType
    {
        TurnHeight,
        Turns,
        Height
    }
}
