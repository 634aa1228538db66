/*
 * Turns a native status into a managed Exception; any status other than OK throws.
 */
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

internal static class Interop
{
    public static void Check(GcBr.ErrorStatus es)
    {
        if (es != GcBr.ErrorStatus.OK)
        {
            // The enum is cast by its numeric value, so the two enums must share their numbers.
            throw new Exception((BoundaryRepresentation.ErrorStatus)es);
        }
    }
}
