/*
 * Grip status codes: GripsDone 0, GripsToBeDeleted 1, DimDataToBeDeleted 2 by position.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::GripStatus")]
    public enum GripStatus
    {
        GripsDone,
        GripsToBeDeleted,
        DimDataToBeDeleted,
    }
}
