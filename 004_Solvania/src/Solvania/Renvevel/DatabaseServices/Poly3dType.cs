/*
 * 3D polyline types: SimplePoly is 0, QuadSplinePoly 1 and CubicSplinePoly 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::Poly3dType")]
    public enum Poly3dType
    {
        SimplePoly = 0,
        QuadSplinePoly = 1,
        CubicSplinePoly = 2
    }
}
