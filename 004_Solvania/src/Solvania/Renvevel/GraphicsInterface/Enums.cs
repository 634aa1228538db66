/*
 * Declares graphics value codes: arc kinds, light attenuation and shapes, drawable attributes and
 * types, mapper transforms, material channels, deviation kinds, draw flags, and daylight, fill,
 * final gather and illumination modes. Only ChannelFlags, DrawFlags and DrawableAttributes carry
 * [Flags]. The internal AttributesFlags and the public DrawableAttributes give every shared name
 * the same number, from 0 through 256.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiArcType")]
    public enum ArcType
    {
        ArcChord = 2,
        ArcSector = 1,
        ArcSimple = 0,
    }

    [Wrapper("AcGiLightAttenuation::AttenuationType")]
    public enum AttenuationType
    {
        None = 0,
        InverseLinear = 1,
        InverseSquare = 2,
    }

    /// <summary>
    /// Values are bits without [Flags]; LastFlag is 262144 (bit 18), above every other member.
    /// </summary>
    [Wrapper("SetAttributesFlags")]
    internal enum AttributesFlags
    {
        DrawableNone = 0,
        DrawableIsAnEntity = 1,
        DrawableUsesNesting = 2,
        DrawableIsCompoundObject = 4,
        DrawableViewIndependentViewportDraw = 8,
        DrawableIsInvisible = 16,
        DrawableHasAttributes = 32,
        DrawableRegenTypeDependentGeometry = 64,
        /// <summary>
        /// Same 133 = 128 + 4 + 1 value as DrawableAttributes.IsDimension, so it overlaps the
        /// entity and compound bits.
        /// </summary>
        DrawableIsDimension = 133,
        DrawableRegenDraw = 256,
        LastFlag = 262144,
    }

    /// <summary>
    /// None is 1, not 0. The zero and default value is InheritAutoTransform, and Model takes 4,
    /// leaving 3 unused.
    /// </summary>
    [Wrapper("AcGiMapper::AutoTransform")]
    public enum AutoTransform
    {
        InheritAutoTransform = 0,
        Model = 4,
        None = 1,
        TransformObject = 2,
    }

    [Flags]
    public enum ChannelFlags
    {
        None = 0,
        UseDiffuse = 1,
        UseSpecular = 2,
        UseReflection = 4,
        UseOpacity = 8,
        UseBump = 16,
        UseRefraction = 32,
        /// <summary>
        /// 63 is 1 + 2 + 4 + 8 + 16 + 32, the union of all six channel bits, so UseAll.HasFlag of
        /// any single channel is true.
        /// </summary>
        UseAll = 63,
    }

    public enum DefaultLightingType
    {
        OneDistantLight = 0,
        TwoDistantLights = 1,
    }

    /// <summary>
    /// Listed out of order; the five kinds take 0 to 4, with MaxDevForCircle as the default.
    /// </summary>
    [Wrapper("AcGiDeviationType")]
    public enum DeviationType
    {
        MaxDevForBoundary = 2,
        MaxDevForCircle = 0,
        MaxDevForCurve = 1,
        MaxDevForFacet = 4,
        MaxDevForIsoline = 3,
    }

    [Flags]
    [Wrapper("AcGiSubEntityTraits::DrawFlags")]
    public enum DrawFlags
    {
        None = 0,
        DrawBackfaces = 1,
        DrawNoLineWeight = 32,
        DrawFillTextBoundaryStart = 256,
        DrawFillTextBoundaryEnd = 512,
    }

    [Flags]
    public enum DrawableAttributes
    {
        None = 0,
        IsAnEntity = 1,
        UsesNesting = 2,
        IsCompoundObject = 4,
        ViewIndependentViewportDraw = 8,
        IsInvisible = 16,
        HasAttributes = 32,
        RegenTypeDependentGeometry = 64,
        /// <summary>
        /// 133 is 128 + 4 + 1, so this value also sets IsAnEntity and IsCompoundObject.
        /// HasFlag(IsDimension) is true only when all three bits, including 128, are present.
        /// </summary>
        IsDimension = 133,
        RegenDraw = 256,
        StandardDisplaySingleLOD = 512,
        ShadedDisplaySingleLOD = 1024,
        ViewDependentViewportDraw = 2048,
        BlockDependentViewportDraw = 4096,
        IsExternalReference = 8192,
        NotPlottable = 16384,
    }

    [Wrapper("AcGiDrawable::DrawableType")]
    public enum DrawableType
    {
        Geometry = 0,
        DistantLight = 1,
        PointLight = 2,
        SpotLight = 3,
        AmbientLight = 4,
        SolidBackground = 5,
        GradientBackground = 6,
        ImageBackground = 7,
        GroundPlaneBackground = 8,
        Viewport = 9,
        WebLight = 10,
        SkyBackground = 11,
        ImageBasedLightingBackground = 12,
    }

    [Wrapper("AcGiShadowParameters::ExtendedLightShape")]
    public enum ExtendedLightShape
    {
        Linear = 0,
        Rectangle = 1,
        Disk = 2,
        Cylinder = 3,
        Sphere = 4,
    }

    [Wrapper("AcGiToneOperatorParameters::ExteriorDaylightMode")]
    public enum ExteriorDaylightMode
    {
        DaylightOff = 0,
        DaylightOn = 1,
        DaylightAuto = 2,
    }

    /// <summary>
    /// There is no zero member, so default(FillType) is 0, which is neither FillAlways nor
    /// FillNever.
    /// </summary>
    [Wrapper("AcGiFillType")]
    public enum FillType
    {
        FillAlways = 1,
        FillNever = 2,
    }

    public enum FinalGatherMode
    {
        FinalGatherNone = 0,
        FinalGatherCast = 1,
        FinalGatherReceive = 2,
        /// <summary>
        /// FinalGatherCastAndReceive is 3, numerically Cast | Receive, though the enum has no
        /// [Flags]; GlobalIlluminationMode repeats the same numbering.
        /// </summary>
        FinalGatherCastAndReceive = 3,
    }

    public enum GlobalIlluminationMode
    {
        GlobalIlluminationNone = 0,
        GlobalIlluminationCast = 1,
        GlobalIlluminationReceive = 2,
        GlobalIlluminationCastAndReceive = 3,
    }
}
