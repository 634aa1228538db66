using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDb::Poly2dType")]
    public enum Poly2dType
    {
        /// <summary>
        /// The values run 0 to 3 in order of increasing smoothing.
        /// </summary>
        SimplePoly      = 0,  // Just a square corner polyline
        FitCurvePoly    = 1,  // Curve Fit
        QuadSplinePoly  = 2,  // Quadratic spline fit
        CubicSplinePoly = 3   // Cubic spline fit
    }
}
