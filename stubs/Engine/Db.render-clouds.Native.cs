// Stand-ins for the engine's native types behind the point-cloud, geo-location, underlay, render,
// raster-image and annotation-scale wrappers (opaque native memory in the repo's pattern; not rebuilt
// here). The nested enums are the native enums the wrappers cast to; their values are those of the
// managed enums the wrappers cast from.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The types here are opaque storage with no members, unlike the engine's point-cloud,
/// geo-location, underlay, render and image classes. Only their nested enums carry values, and
/// those values match the managed enums the wrappers cast from.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAnnotationScale { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBackground { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDgnUnderlayItem { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFcf { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeoCoordinateSystem { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeoCoordinateSystemCategory { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeoCoordinateSystemTransformer { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeoData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeoMap { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeoPositionMarker { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGradientBackground { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGroundPlaneBackground { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbIBLBackground { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbImageBackground { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbInterferencePE { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbMatchProperties { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPointCloud { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPointCloudClassificationColorRamp { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPointCloudColorMap { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPointCloudColorRamp { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPointCloudDefEx { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRapidRTRenderSettings { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRasterImage { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRasterImageDef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRasterVariables { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRenderEnvironment { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRenderGlobal { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRenderSettings { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSkyBackground { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSun { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbUnderlayDefinition { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbUnderlayFile { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbUnderlayHost { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbUnderlayItem { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbUnderlayReference { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbVisualStyle { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbXrefGraphNode { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcFileDependencyManager { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcMidPointConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcPointCloudExtractor { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcPointCloudItem { private long storage; }

/// A point-cloud crop boundary: its type, inside/inverted flags, vertices and cropping plane.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcDbPointCloudCrop
{
    private long storage;

    internal enum CropType { kInvalid = 0, kRectangle = 1, kPolygon = 2, kCircle = 3 }
}

/// The point-cloud entity.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcDbPointCloudEx
{
    private long storage;

    internal enum DispOptionOutOfRange { kUseMinMaxColors = 0, kUseRGBScanColors = 1, kHidePoints = 2 }
}

/// The graphics-interface visual style's type enum, value for value the managed VisualStyleType.
internal partial struct GcGiVisualStyle
{
    internal enum Type
    {
        kFlat = 0, kFlatWithEdges = 1, kGouraud = 2, kGouraudWithEdges = 3, kWireframe2D = 4, kWireframe3D = 5,
        kHidden = 6, kBasic = 7, kRealistic = 8, kConceptual = 9, kCustom = 10, kDim = 11, kBrighten = 12,
        kThicken = 13, kLinePattern = 14, kFacePattern = 15, kColorChange = 16, kFaceOnly = 17, kEdgeOnly = 18,
        kDisplayOnly = 19, kJitterOff = 20, kOverhangOff = 21, kEdgeColorOff = 22, kShadesOfGray = 23,
        /// <summary>
        /// Values 28 to 30 are not declared here, so they reach this enum only through casts. The
        /// engine's enum names them, as the by-viewport, by-layer and by-block styles.
        /// </summary>
        kSketchy = 24, kXRay = 25, kShadedWithEdges = 26, kShaded = 27, kEmptyStyle = 31,
    }
}
