/*
 * Spline definitions: FitPoints is 0 and the default, ControlPoints is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("SplineType")]
    public enum SplineType
    {
        FitPoints = 0,
        ControlPoints = 1
    }
}
