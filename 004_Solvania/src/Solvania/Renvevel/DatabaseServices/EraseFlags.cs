/*
 * Erase conditions as bit flags; AllEmptyObj, being -1, has every bit set.
 */
#pragma warning disable 1591

using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Flags]
    public enum EraseFlags : int
    {
        ZeroLengthCurve = 0x0001,
        EmptyText = 0x0002,
        AllEmptyObj = -1
    }
}
