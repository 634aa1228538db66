#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Permits getting/setting the way in which 
    /// FILLET trims (or doesn'tTrim) the two entities.
    /// </summary>
    [Wrapper("AcDb::FilletTrimMode")]

    public enum FilletTrimMode
    {
        /// <summary>
        /// Listed order gives TrimNone 0, TrimStart 1, TrimSecond 2, TrimBoth 3.
        /// </summary>
        TrimNone,
        TrimStart,
        TrimSecond,
        TrimBoth
    }
}
