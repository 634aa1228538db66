/*
 * Values are ordinal steps from 0 to 5, not the multipliers themselves; for example, OneHalf is
 * stored as 3.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum ShadowSamplingMultiplier
    {
        SamplingMultiplierZero = 0,
        SamplingMultiplierOneEighth = 1,
        SamplingMultiplierOneFourth = 2,
        SamplingMultiplierOneHalf = 3,
        SamplingMultiplierOne = 4,
        SamplingMultiplierTwo = 5,
    }
}
