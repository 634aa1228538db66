/*
 * Long transaction database kinds: SameDb is 0, XRefDb 1 and UnrelatedDb 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::LongTransactionType")]
    public enum LongTransactionType
    {
        SameDb = 0,
        XRefDb = 1,
        UnrelatedDb = 2
    }
}
