/*
 * Declares geometry enumerations for error conditions, external entity kinds, clipping results and
 * conditions, offset-curve extensions and knot parameterisation; only ErrorCondition carries a
 * Wrapper attribute.
 */
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.Geometry
{
    /// <summary>
    /// OK is 0 and the default; the other eleven values, 1 to 11, are failure cases named after the
    /// argument or relation involved.
    /// </summary>
    [Wrapper("AcGe::ErrorCondition")]
    public enum ErrorCondition
    {
        OK,
        This,
        Arg1,
        Arg2,
        PerpendicularArg1Arg2,
        EqualArg1Arg2,
        EqualArg1Arg3,
        EqualArg2Arg3,
        LinearlyDependentArg1Arg2Arg3,
        Arg1TooBig,
        Arg1OnThis,
        Arg1InsideThis
    }
    public enum ExternalEntityKind
    {
        AcisEntity,
        ExternalEntityUndefined
    }
    /// <summary>
    /// OK is 0 here as well, but ClipError and ErrorCondition are separate types.
    /// </summary>
    public enum ClipError
    {
        OK,
        InvalidClipBoundary,
        NotInitialized
    }

    public enum ClipCondition
    {
        Invalid,
        AllSegmentsInside,
        SegmentsIntersect,
        AllSegmentsOutsideZeroWinds,
        AllSegmentsOutsideOddWinds,
        AllSegmentsOutsideEvenWinds
    }
    public enum OffsetCurveExtensionType
    {
        Fillet,
        Chamfer,
        Extend
    }
    /// <summary>
    /// Declared out of numeric order; the values are 0, 1, 2, 15 and 16, so 3 to 14 have no name.
    /// </summary>
    public enum KnotParameterizationEnum
    {
        Chord = 0,
        CustomParameterization = 15,
        SqrtChord = 1,
        Uniform = 2,
        NotDefinedParameterization = 16
    }
}
