/*
 * Grip query bits 1, 2 and 4; no member names 0.
 */
#pragma warning disable 1591

using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Flags]
    public enum GetGripPointsFlags
    {
        GripPointsOnly = 1,
        CyclableGripsOnly = 2,
        DynamicDimensionMode = 4,
    }
}
