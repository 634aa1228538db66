// Stand-ins for the engine's entity, curve and dimension types that the layer's DatabaseServices wrappers
// point at (opaque native memory; not rebuilt here). GcDbEllipse's and GcDbSpline's static members are the
// engine's calls on those objects: values set are kept in EngineState and read back.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Most types here are opaque storage with no members, unlike the engine's classes. The ellipse,
/// spline and entity calls keep what they are given in EngineState per object address and return 0,
/// without the checks or work the engine does.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDb2dPolyline { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDb2dVertex { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDb3PointAngularDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDb3dPolyline { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDb3dPolylineVertex { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDb3dSolid { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAlignedDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbArcDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAttribute { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAttributeDefinition { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockReference { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDiametricDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDimData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDimStyleTableRecord { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDimensionStyleOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFace { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFaceRecord { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHatch { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHelix { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbImage { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPolyFaceMesh { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPolyFaceMeshVertex { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPolygonMesh { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPolygonMeshVertex { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbProxyEntity { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbProxyObject { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRadialDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRadialDimensionLarge { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRay { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRegion { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbRotatedDimension { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSolid { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSubDMesh { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbText { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbVertex { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbViewport { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock015 { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IPEDimState { private long storage; }

/// The engine's ellipse: its angles are kept; a parameter set is turned into the angle it stands for on an
/// ellipse of the kept radius ratio (tan angle = ratio tan parameter, in the parameter's quadrant, from 0 to 2π).
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbEllipse
{
    private long storage;

    internal static double remove_thiscall_AcDbEllipse_AddrOf_getStartAngle(GcDbEllipse* e) => EngineState.Get<double>(e, "startAngle");

    internal static int remove_thiscall_AcDbEllipse_AddrOf_setStartAngle(GcDbEllipse* e, double angle)
    {
        EngineState.Set(e, "startAngle", angle);
        return 0;
    }

    internal static double remove_thiscall_AcDbEllipse_AddrOf_getEndAngle(GcDbEllipse* e) => EngineState.Get<double>(e, "endAngle");

    internal static int remove_thiscall_AcDbEllipse_AddrOf_setEndAngle(GcDbEllipse* e, double angle)
    {
        EngineState.Set(e, "endAngle", angle);
        return 0;
    }

    internal static double remove_thiscall_AcDbEllipse_AddrOf_getRadiusRatio(GcDbEllipse* e) => EngineState.Get(e, "radiusRatio", 1.0);

    /// <summary>
    /// Any ratio is stored and 0 is returned here, whereas the engine's ellipse refuses a ratio
    /// that is not above 0 and at most 1.
    /// </summary>
    internal static int remove_thiscall_AcDbEllipse_AddrOf_setRadiusRatio(GcDbEllipse* e, double ratio)
    {
        EngineState.Set(e, "radiusRatio", ratio);
        return 0;
    }

    private static double AngleOf(GcDbEllipse* e, double param)
    {
        double angle = System.Math.Atan2(remove_thiscall_AcDbEllipse_AddrOf_getRadiusRatio(e) * System.Math.Sin(param), System.Math.Cos(param));
        return angle < 0.0 ? angle + 2.0 * System.Math.PI : angle;
    }

    internal static int remove_thiscall_AcDbEllipse_AddrOf_setStartParam(GcDbEllipse* e, double param) =>
        remove_thiscall_AcDbEllipse_AddrOf_setStartAngle(e, AngleOf(e, param));

    internal static int remove_thiscall_AcDbEllipse_AddrOf_setEndParam(GcDbEllipse* e, double param) =>
        remove_thiscall_AcDbEllipse_AddrOf_setEndAngle(e, AngleOf(e, param));
}

/// The engine's spline: fit data is made consistent with the control points, which the stand-in records.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbSpline
{
    private long storage;

    internal static int remove_thiscall_AcDbSpline_AddrOf_updateFitData(GcDbSpline* s)
    {
        // Only a flag is recorded here, and the fit data is not rebuilt from the control points as
        // the engine does.
        EngineState.Set(s, "fitDataUpdated", true);
        return 0;
    }
}

/// The engine's entity calls made on the native entity itself: the entity keeps its own copy of the colour.
internal static unsafe class GcDbEntityCalls
{
    /// <summary>
    /// doSubents is ignored here and only the entity's own copy of the colour is kept, whereas the
    /// engine, when it is true, also passes the colour on to the entity's subentities.
    /// </summary>
    internal static int SetColor(ref this GcDbEntity entity, GcCmColor* color, bool doSubents)
    {
        fixed (GcDbEntity* p = &entity)
            EngineState.Set(p, "color", (ulong)EngineState.Clone(color));
        return 0;
    }
}
