/*
 * Mesh type codes 0, 5, 6 and 8; the values between them have no member.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::PolyMeshType")]
    public enum PolyMeshType
    {
        SimpleMesh        = 0,
        QuadSurfaceMesh   = 5,
        CubicSurfaceMesh  = 6,
        BezierSurfaceMesh = 8
    }
}
