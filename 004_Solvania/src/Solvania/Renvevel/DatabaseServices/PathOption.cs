/*
 * Path options coded 1 to 4, with no member at 0, the enum default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::PathOption")]
    public enum PathOption
    {
        AbsolutePath = 3,
        NoPath = 1,
        PathAndFile = 4,
        RelativePath = 2
    }
}
