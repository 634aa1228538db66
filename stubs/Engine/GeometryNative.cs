// Stand-ins for the native engine's geometry, layer-manager and other types that the geometry,
// colour, layer-manager and component-model files use: opaque native memory, as the repo's own
// native structs. GcGe entities are 16 bytes (vtable and implementation pointer, as delete(p, 16)
// shows); the AcArray blocks are 24 bytes (data pointer, physical, logical and grow lengths); the
// knot vector is an AcArray of doubles and its tolerance (delete(p, 32)).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcDbFileOperationsEventArgs
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcDbPerfLog
{
    private long storage;
}

/// <summary>
/// Like every struct in this file, this one has a single eight-byte field and no methods, unlike
/// the engine's class of this name, which has member functions. Size makes the managed type 16
/// bytes, so the bytes past the field are padding that nothing in this file reads or writes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeAugPolyline3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeBoundBlock2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeBoundBlock3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeBoundedPlane
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCircArc2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCircArc3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeClipBoundary2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCompositeCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCompositeCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCone
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCubicSplineCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCubicSplineCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCurveBoundary
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCurveCurveInt2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCurveCurveInt3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeCylinder
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeEllipArc2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeEllipArc3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeEntity2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeEntity3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeExternalBoundedSurface
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeExternalCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeExternalCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeExternalSurface
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeInterval
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct GcGeKnotVector
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeLine2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeLine3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeLineSeg2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeLineSeg3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeLinearEnt2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeLinearEnt3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeNurbCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeNurbCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeNurbSurface
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeOffsetCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeOffsetCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeOffsetSurface
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePlanarEnt
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePlane
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePointEnt2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePointEnt3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePointOnCurve2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePointOnCurve3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePointOnSurface
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePolyline2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePolyline3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePosition2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGePosition3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeRay2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeRay3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeSphere
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeSplineEnt2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeSplineEnt3d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeSurfSurfInt
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeSurface
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct GcGeTorus
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcLyLayerFilter
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcLyLayerGroup
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcUniqueString
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock031
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock040
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock041
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock046
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock047
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock063
{
    private long storage;
}
