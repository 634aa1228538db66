/*
 * Cell style merge options as bit values 1, 2, 4 and 8, with None at 0, so they combine by OR.
 */
#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{
    public enum MergeCellStyleOption
    {
        ConvertDuplicatesToOverrrides = 4,
        CopyDuplicates = 1,
        IgnoreNewStyles = 8,
        None = 0,
        OverwriteDuplicates = 2,
    }
}
