/*
 * Declares value codes for geometry work: clip results and errors, argument error conditions,
 * external entity kinds, knot parameterizations, offset-curve extension styles, and
 * surface–surface intersection configuration and type. Three of them carry a Wrapper attribute
 * naming a scoped type.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    public enum ClipCondition
    {
        Invalid = 0,
        AllSegmentsInside = 1,
        SegmentsIntersect = 2,
        AllSegmentsOutsideZeroWinds = 3,
        AllSegmentsOutsideOddWinds = 4,
        AllSegmentsOutsideEvenWinds = 5,
    }

    /// <summary>
    /// OK is zero, so a default-initialised ClipError reads as success.
    /// </summary>
    public enum ClipError
    {
        OK = 0,
        InvalidClipBoundary = 1,
        NotInitialized = 2,
    }

    [Wrapper("AcGe::ErrorCondition")]
    public enum ErrorCondition
    {
        OK = 0,
        This = 1,
        Arg1 = 2,
        Arg2 = 3,
        PerpendicularArg1Arg2 = 4,
        EqualArg1Arg2 = 5,
        EqualArg1Arg3 = 6,
        EqualArg2Arg3 = 7,
        LinearlyDependentArg1Arg2Arg3 = 8,
        Arg1TooBig = 9,
        Arg1OnThis = 10,
        Arg1InsideThis = 11,
    }

    public enum ExternalEntityKind
    {
        AcisEntity = 0,
        ExternalEntityUndefined = 1,
    }

    /// <summary>
    /// The values are not contiguous: the three named schemes use 0 to 2, while the custom and
    /// undefined cases sit at 15 and 16.
    /// </summary>
    public enum KnotParameterizationEnum
    {
        Chord = 0,
        CustomParameterization = 15,
        SqrtChord = 1,
        Uniform = 2,
        NotDefinedParameterization = 16,
    }

    public enum OffsetCurveExtensionType
    {
        Fillet = 0,
        Chamfer = 1,
        Extend = 2,
    }

    [Wrapper("AcGe::ssiConfig")]
    public enum SurfaceSurfaceIntersectorConfiguration
    {
        Unknown = 0,
        Out = 1,
        In = 2,
        Coincident = 3,
    }

    [Wrapper("AcGe::ssiType")]
    public enum SurfaceSurfaceIntersectorType
    {
        Transverse = 0,
        Tangent = 1,
        AntiTangent = 2,
    }
}
