/*
 * Single algorithm member, RC4, carried as the code 0x6801.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public enum SecurityAlgorithm
    {
        RC4 = 0x6801
    }
}
