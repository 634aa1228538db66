/*
 * Drag phases: DragStart, DragEnd and DragAbort take 0, 1 and 2.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::DragStatus")]
    public enum DragStatus
    {
        DragStart,
        DragEnd,
        DragAbort,
    }
}
