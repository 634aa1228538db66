using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// StyleAngle sits between round and flat at 2 and has no description of its own.
    /// </summary>
    [Wrapper("AcDb::JoinStyle")]
    public enum JoinStyle
    {
        StyleNone  = 0,  /* no join style in effect */
        StyleRound = 1,  /* round joins */
        StyleAngle = 2,
        StyleFlat  = 3   /* flat joins */
    }
}
