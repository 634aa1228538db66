/*
 * Declares two surface-surface intersector enumerations, for configuration and type, numbered by
 * declaration order from 0 and each tied by a Wrapper string to a counterpart.
 */
using Valrolio.Quavirel;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Runtime.InteropServices;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace Valrolio.Quavirel.Geometry
{
    [Wrapper("AcGe::ssiConfig")]
    public enum SurfaceSurfaceIntersectorConfiguration
    {
        Unknown,
        Out,
        In,
        Coincident
    }
    [Wrapper("AcGe::ssiType")]
    public enum SurfaceSurfaceIntersectorType
    {
        Transverse,
        Tangent,
        AntiTangent
    }
}
