/*
 * Declares graphics-interface enumerations for rendering, lighting, backgrounds, edges, faces and
 * drawables, plus seven internal fixed-size structs. The enumerations are either ordinals or bit
 * sets; several are marked Obsolete, and many carry a Wrapper string naming a counterpart. Each
 * struct is an eight-byte block holding one private long, laid out sequentially and marked
 * NativeCppClass. None of the structs has a member through which managed code can read the block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Valrolio.Quavirel.GraphicsInterface
{
    [Obsolete("This API will be removed in a future release.")]
    public enum ExposureType
    {
        Automatic,
        Logarithmic
    }
    [Wrapper("AcGiShadowParameters::ExtendedLightShape")]
    public enum ExtendedLightShape
    {
        Linear,
        Rectangle,
        Disk,
        Cylinder,
        Sphere
    }
    [Wrapper("AcGiToneOperatorParameters::ExteriorDaylightMode")]
    public enum ExteriorDaylightMode
    {
        DaylightOff,
        DaylightOn,
        DaylightAuto
    }

    /// <summary>
    /// Declared out of numeric order; MaxDevForCircle is 0 and MaxDevForFacet is 4, with no gaps in
    /// between.
    /// </summary>
    [Wrapper("AcGiDeviationType")]
    public enum DeviationType
    {
        MaxDevForBoundary = 2,
        MaxDevForCircle = 0,
        MaxDevForCurve = 1,
        MaxDevForFacet = 4,
        MaxDevForIsoline = 3
    }



    /// <summary>
    /// The member called None is 1, not 0; the zero and default value is InheritAutoTransform, and
    /// Model is 4 after TransformObject 2, leaving 3 unassigned.
    /// </summary>
    [Wrapper("AcGiMapper::AutoTransform")]
    public enum AutoTransform
    {
        Model = 4,
        InheritAutoTransform = 0,
        None = 1,
        TransformObject = 2
    }
    /// <summary>
    /// Declared from the highest value to the lowest; ArcSimple is 0 and is the default.
    /// </summary>
    [Wrapper("AcGiArcType")]
    public enum ArcType
    {
        ArcChord = 2,
        ArcSector = 1,
        ArcSimple = 0
    }

    /// <summary>
    /// FillAlways is 1 and FillNever takes 2 implicitly; no member is 0, so a default value matches
    /// neither.
    /// </summary>
    [Wrapper("AcGiFillType")]
    public enum FillType
    {
        FillAlways = 1,
        FillNever
    }

    /// <summary>
    /// DrawableIsAnEntity takes 1 implicitly. DrawableIsDimension is 133 = 128 + 4 + 1, so it also
    /// carries the DrawableIsCompoundObject and DrawableIsAnEntity bits, and a mask test for either
    /// of those is true for a dimension value.
    /// </summary>
    [Wrapper("SetAttributesFlags")]
    [Obsolete("This API will be removed in a future release.")]
    public enum AttributesFlags
    {
        DrawableNone,
        DrawableIsAnEntity,
        DrawableUsesNesting = 2,
        DrawableIsCompoundObject = 4,
        DrawableViewIndependentViewportDraw = 8,
        DrawableIsInvisible = 16,
        DrawableHasAttributes = 32,
        DrawableRegenTypeDependentGeometry = 64,
        DrawableIsDimension = 133,
        DrawableRegenDraw = 256,
        LastFlag = 262144
    }
    [Wrapper("AcGiLightAttenuation::AttenuationType")]
    public enum AttenuationType
    {
        None,
        InverseLinear,
        InverseSquare
    }

    public enum DefaultLightingType
    {
        OneDistantLight,
        TwoDistantLights
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum DiagnosticBSPMode
    {
        Depth,
        Size
    }
    [Obsolete("This API will be removed in a future release.")]
    public enum DiagnosticGridMode
    {
        Object,
        World,
        Camera
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum DiagnosticMode
    {
        Off,
        Grid,
        Photon,
        Samples,
        BSP
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum DiagnosticPhotonMode
    {
        Density,
        Irradiance
    }

    /// <summary>
    /// Power-of-two values without a Flags attribute, so combinations are valid numbers but format
    /// as digits; EdgeModifiers and EdgeVisibilityModes below follow the same scheme.
    /// </summary>
    [Obsolete("This API will be removed in a future release.")]
    public enum DisplaySettings
    {
        None = 0,
        Backgrounds = 1,
        Lighting = 2,
        Materials = 4,
        Textures = 8
    }


    [Wrapper("AcGiDrawable::DrawableType")]
    public enum DrawableType
    {
        Geometry,
        DistantLight,
        PointLight,
        SpotLight,
        AmbientLight,
        SolidBackground,
        GradientBackground,
        ImageBackground,
        GroundPlaneBackground,
        Viewport,
        WebLight,
        SkyBackground,
        ImageBasedLightingBackground
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum EdgeModel
    {
        NoEdges,
        Isolines,
        FacetEdges
    }
    [Obsolete("This API will be removed in a future release.")]
    public enum EdgeModifiers
    {
        None = 0,
        Overhang = 1,
        Jitter = 2,
        Width = 4,
        Color = 8,
        HaloGap = 16,
        Linetype = 32,
        AlwaysOnTop = 64,
        Opacity = 128
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum EdgeStyleApply
    {
        ApplyToDefault,
        ApplyToAll
    }
    [Obsolete("This API will be removed in a future release.")]
    public enum EdgeVisibilityModes
    {
        None = 0,
        Visible = 1,
        Silhouette = 2,
        Obscured = 4,
        Intersection = 8
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum Filter
    {
        Box,
        Triangle,
        Gauss,
        Mitchell,
        Lanczos
    }

    /// <summary>
    /// A separate type from the obsolete FinalGatheringMode below, with different member names and
    /// no Off/On/Auto values, so the two are not interchangeable.
    /// </summary>
    public enum FinalGatherMode
    {
        FinalGatherNone,
        FinalGatherCast,
        FinalGatherReceive,
        FinalGatherCastAndReceive
    }

    [Obsolete("This API will be removed in a future release.")]
    public enum FinalGatheringMode
    {
        FinalGatherOff,
        FinalGatherOn,
        FinalGatherAuto
    }
    /// <summary>
    /// Mono, Tint and Desaturate are given 3, 4 and 5 explicitly, the same numbers implicit order
    /// would give them.
    /// </summary>
    [Obsolete("This API will be removed in a future release.")]
    public enum FaceColorMode
    {
        None,
        ObjectColor,
        BackgroundColor,
        Mono = 3,
        Tint = 4,
        Desaturate = 5
    }
    [Obsolete("This API will be removed in a future release.")]
    public enum FaceModifiers
    {
        None,
        Opacity,
        Specular
    }

    /// <summary>
    /// UseAll is 63, the OR of all six channel bits from 1 to 32.
    /// </summary>
    [Flags]
    public enum ChannelFlags
    {
        None,
        UseDiffuse = 1,
        UseSpecular = 2,
        UseReflection = 4,
        UseOpacity = 8,
        UseBump = 16,
        UseRefraction = 32,
        UseAll = 63
    }

    /// <summary>
    /// Only bits 1, 32, 256 and 512 are named; other bits have no member.
    /// </summary>
    [Flags]
    [Wrapper("AcGiSubEntityTraits::DrawFlags")]
    public enum DrawFlags
    {
        None,
        DrawBackfaces = 1,
        DrawNoLineWeight = 32,
        DrawFillTextBoundaryStart = 256,
        DrawFillTextBoundaryEnd = 512
    }

    /// <summary>
    /// Matches AttributesFlags up to RegenDraw, so IsDimension is again 133 and HasFlag(IsAnEntity)
    /// is true for it; this type adds bits 512 through 16384.
    /// </summary>
    [Flags]
    public enum DrawableAttributes
    {
        None,
        IsAnEntity = 1,
        UsesNesting = 2,
        IsCompoundObject = 4,
        ViewIndependentViewportDraw = 8,
        IsInvisible = 16,
        HasAttributes = 32,
        RegenTypeDependentGeometry = 64,
        IsDimension = 133,
        RegenDraw = 256,
        StandardDisplaySingleLOD = 512,
        ShadedDisplaySingleLOD = 1024,
        ViewDependentViewportDraw = 2048,
        BlockDependentViewportDraw = 4096,
        IsExternalReference = 8192,
        NotPlottable = 16384
    }

    /// <summary>
    /// The declared Size of 8 matches the single long exactly, so there is no padding; the six
    /// structs below share this layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiIBLBackgroundTraitsImpl
    {
        private long nativeData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiMaterialTraitsImpl
    {
        private long nativeData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiPointLightTraitsImpl
    {
        private long nativeData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiRapidRTRenderSettingsTraitsImpl
    {
        private long nativeData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiRenderEnvironmentTraitsImpl
    {
        private long nativeData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiSkyBackgroundTraitsImpl
    {
        private long nativeData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GcGiSolidBackgroundTraitsImpl
    {
        private long nativeData;
    }
}
