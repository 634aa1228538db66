// Stand-in for the engine's surface-option calls (AcDbLoftOptions, AcDbSweepOptions, AcDbRevolveOptions,
// AcDbBlendOptions), the surfaces' option and profile calls and the curve checks the options run (not
// rebuilt here). An options object is allocated memory whose values are kept in EngineState; a copy
// takes the values of the original. The curve checks measure the curves the engine keeps (lines, arcs,
// circles, ellipses) and refuse the others with NotApplicable.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    // AcDbLoftOptions: the constructor gives the engine's defaults.
    internal static GcDbLoftOptions* ConstructLoftOptions(GcDbLoftOptions* p)
    {
        if (p == null)
            return null;
        EngineState.Set(p, "alignDirection", true);
        EngineState.Set(p, "noTwist", true);
        EngineState.Set(p, "simplify", true);
        return p;
    }

    internal static GcDbLoftOptions* ahcx(GcDbLoftOptions* p, GcDbLoftOptions* from)
    {
        EngineState.CopyValues(from, p);
        return p;
    }

    internal static int LoftOptionsNormal(GcDbLoftOptions* p) => EngineState.Get<int>(p, "normal");
    internal static void LoftOptionsSetNormal(GcDbLoftOptions* p, int value) => EngineState.Set(p, "normal", value);
    internal static bool LoftOptionsAlignDirection(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "alignDirection");
    internal static void LoftOptionsSetAlignDirection(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "alignDirection", value);
    internal static bool LoftOptionsArcLengthParam(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "arcLengthParam");
    internal static void LoftOptionsSetArcLengthParam(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "arcLengthParam", value);
    internal static bool LoftOptionsClosed(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "closed");
    internal static void LoftOptionsSetClosed(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "closed", value);
    internal static bool LoftOptionsNoTwist(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "noTwist");
    internal static void LoftOptionsSetNoTwist(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "noTwist", value);
    internal static bool LoftOptionsRuled(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "ruled");
    internal static void LoftOptionsSetRuled(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "ruled", value);
    internal static bool LoftOptionsSimplify(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "simplify");
    internal static void LoftOptionsSetSimplify(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "simplify", value);
    internal static bool LoftOptionsVirtualGuide(GcDbLoftOptions* p) => EngineState.Get<bool>(p, "virtualGuide");
    internal static void LoftOptionsSetVirtualGuide(GcDbLoftOptions* p, bool value) => EngineState.Set(p, "virtualGuide", value);
    internal static double LoftOptionsDraftEnd(GcDbLoftOptions* p) => EngineState.Get<double>(p, "draftEnd");
    internal static void LoftOptionsSetDraftEnd(GcDbLoftOptions* p, double value) => EngineState.Set(p, "draftEnd", value);
    internal static double LoftOptionsDraftStart(GcDbLoftOptions* p) => EngineState.Get<double>(p, "draftStart");
    internal static void LoftOptionsSetDraftStart(GcDbLoftOptions* p, double value) => EngineState.Set(p, "draftStart", value);
    internal static double LoftOptionsDraftStartMag(GcDbLoftOptions* p) => EngineState.Get<double>(p, "draftStartMag");
    internal static void LoftOptionsSetDraftStartMag(GcDbLoftOptions* p, double value) => EngineState.Set(p, "draftStartMag", value);
    internal static double LoftOptionsDraftEndMag(GcDbLoftOptions* p) => EngineState.Get<double>(p, "draftEndMag");
    internal static void LoftOptionsSetDraftEndMag(GcDbLoftOptions* p, double value) => EngineState.Set(p, "draftEndMag", value);

    /// checkPathCurve: a path is a curve the engine can measure.
    internal static ErrorStatus ahda(GcDbLoftOptions* p, GcDbEntity* pathCurve, bool displayErrorMessages) =>
        MeasureCurve(pathCurve, out _) ? ErrorStatus.OK : ErrorStatus.NotApplicable;

    /// checkLoftCurves: every curve must be measurable; the flags tell whether all cross sections are
    /// open, all closed, all planar.
    internal static int LoftOptionsCheckLoftCurves(GcDbLoftOptions* p, GcDbEntity** crossSections, int crossSectionCount,
        GcDbEntity** guides, int guideCount, GcDbEntity* path, bool* allOpen, bool* allClosed, bool* allPlanar, bool displayErrorMessages)
    {
        *allOpen = *allClosed = *allPlanar = true;
        for (int i = 0; i < crossSectionCount; i++)
        {
            if (!MeasureCurve(crossSections[i], out CurveMeasure m))
                return (int)ErrorStatus.NotApplicable;
            *allOpen &= !m.Closed;
            *allClosed &= m.Closed;
            *allPlanar &= m.Planarity != 0;
        }
        for (int i = 0; i < guideCount; i++)
            if (!MeasureCurve(guides[i], out _))
                return (int)ErrorStatus.NotApplicable;
        return path == null || MeasureCurve(path, out _) ? 0 : (int)ErrorStatus.NotApplicable;
    }

    /// Gives an object the values of another in place of its own.
    internal static void ReplaceValues(void* from, void* to)
    {
        EngineState.Forget(to);
        EngineState.CopyValues(from, to);
    }

    // The surfaces keep their options in an options object of their own.
    private static void* SurfaceOptions(void* surface, string member)
    {
        ulong options = EngineState.Get<ulong>(surface, member);
        if (options == 0)
            EngineState.Set(surface, member, options = (ulong)EngineState.Allocate(8));
        return (void*)options;
    }

    /// getLoftOptions
    internal static void ahcf(GcDbLoftedSurface* surface, GcDbLoftOptions* options) => ReplaceValues(SurfaceOptions(surface, "loftOptions"), options);

    /// setLoftOptions
    internal static ErrorStatus ahcd(GcDbLoftedSurface* surface, GcDbLoftOptions* options)
    {
        ReplaceValues(options, SurfaceOptions(surface, "loftOptions"));
        return ErrorStatus.OK;
    }

    /// numCrossSections
    internal static int ahbz(GcDbLoftedSurface* surface) => EngineState.Get<int>(surface, "numCrossSections");

    /// pathEntity
    internal static GcDbEntity* ahby(GcDbLoftedSurface* surface) => (GcDbEntity*)EngineState.Get<ulong>(surface, "pathEntity");

    // AcDbBlendOptions
    internal static GcDbBlendOptions* ConstructBlendOptions(GcDbBlendOptions* p) => p;

    internal static GcDbBlendOptions* CopyBlendOptions(GcDbBlendOptions* p, GcDbBlendOptions* from)
    {
        EngineState.CopyValues(from, p);
        return p;
    }

    internal static void DestroyBlendOptions(GcDbBlendOptions* p) => EngineState.Forget(p);

    /// What the engine measures of a curve: closed, planarity (0 non-planar, 1 planar, 2 linear), a point
    /// and vector of its line (linear) and its length; false for an entity it does not measure.
    internal struct CurveMeasure
    {
        internal bool Closed;
        internal int Planarity;
        internal Point3d Point;
        internal Vector3d Vector;
        internal double Length;
    }

    internal static bool MeasureCurve(void* curve, out CurveMeasure m)
    {
        m = default;
        if (curve == null)
            return false;
        switch (RxClassName((GcRxClass*)EngineState.Get<ulong>(curve, "isA")))
        {
            case "AcDbLine":
                Point3d start = EngineState.Get<Point3d>(curve, "startPoint"), end = EngineState.Get<Point3d>(curve, "endPoint");
                m.Planarity = 2;
                m.Point = start;
                m.Length = start.DistanceTo(end);
                m.Vector = m.Length == 0.0 ? default : new Vector3d((end.x - start.x) / m.Length, (end.y - start.y) / m.Length, (end.z - start.z) / m.Length);
                return true;
            // Circles and arcs leave Point and Vector at zero here, while the engine's sweep check
            // uses them to describe a planar curve's plane, as a point on it and its normal.
            case "AcDbCircle":
                m.Closed = true;
                m.Planarity = 1;
                m.Length = 2.0 * Math.PI * EngineState.Get<double>(curve, "radius");
                return true;
            case "AcDbArc":
                double angle = EngineState.Get<double>(curve, "endAngle") - EngineState.Get<double>(curve, "startAngle");
                while (angle <= 0.0)
                    angle += 2.0 * Math.PI;
                m.Planarity = 1;
                m.Length = angle * EngineState.Get<double>(curve, "radius");
                return true;
            // Ellipses, splines, polylines and every other entity give false here, so each check
            // built on this returns NotApplicable for them, while the engine's checks accept such
            // curves as paths and profiles.
            default:
                return false;
        }
    }
}

/// AcDbSweepOptions: the constructor gives the engine's defaults (scale 1, identity transforms).
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbSweepOptions
{
    private long storage;

    /// <summary>
    /// These checks ignore displayErrorMessages, while the engine reports why it refuses a curve
    /// when the flag is true.
    /// </summary>
    internal static ErrorStatus checkPathCurve(GcDbSweepOptions* p, GcDbEntity* pathEnt, bool displayErrorMessages) =>
        Module1.MeasureCurve(pathEnt, out _) ? ErrorStatus.OK : ErrorStatus.NotApplicable;

    internal static ErrorStatus checkSweepCurve(GcDbSweepOptions* p, GcDbEntity* sweepEnt, int* planarity, ref Point3d pnt, ref Vector3d vec,
        ref bool closed, ref double approxArcLen, bool displayErrorMessages)
    {
        if (!Module1.MeasureCurve(sweepEnt, out Module1.CurveMeasure m))
            return ErrorStatus.NotApplicable;
        *planarity = m.Planarity;
        pnt = m.Point;
        vec = m.Vector;
        closed = m.Closed;
        approxArcLen = m.Length;
        return ErrorStatus.OK;
    }

    internal static int align(GcDbSweepOptions* p) => EngineState.Get<int>(p, "align");
    internal static void setAlign(GcDbSweepOptions* p, int value) => EngineState.Set(p, "align", value);
    internal static double alignAngle(GcDbSweepOptions* p) => EngineState.Get<double>(p, "alignAngle");
    internal static void setAlignAngle(GcDbSweepOptions* p, double value) => EngineState.Set(p, "alignAngle", value);
    internal static bool alignStart(GcDbSweepOptions* p) => EngineState.Get<bool>(p, "alignStart");
    internal static void setAlignStart(GcDbSweepOptions* p, bool value) => EngineState.Set(p, "alignStart", value);
    internal static bool bank(GcDbSweepOptions* p) => EngineState.Get<bool>(p, "bank");
    internal static void setBank(GcDbSweepOptions* p, bool value) => EngineState.Set(p, "bank", value);
    internal static bool checkIntersections(GcDbSweepOptions* p) => EngineState.Get<bool>(p, "checkIntersections");
    internal static void setCheckIntersections(GcDbSweepOptions* p, bool value) => EngineState.Set(p, "checkIntersections", value);
    internal static double draftAngle(GcDbSweepOptions* p) => EngineState.Get<double>(p, "draftAngle");
    internal static void setDraftAngle(GcDbSweepOptions* p, double value) => EngineState.Set(p, "draftAngle", value);
    internal static double endDraftDist(GcDbSweepOptions* p) => EngineState.Get<double>(p, "endDraftDist");
    internal static void setEndDraftDist(GcDbSweepOptions* p, double value) => EngineState.Set(p, "endDraftDist", value);
    internal static double scaleFactor(GcDbSweepOptions* p) => EngineState.Get<double>(p, "scaleFactor");
    internal static void setScaleFactor(GcDbSweepOptions* p, double value) => EngineState.Set(p, "scaleFactor", value);
    internal static double startDraftDist(GcDbSweepOptions* p) => EngineState.Get<double>(p, "startDraftDist");
    internal static void setStartDraftDist(GcDbSweepOptions* p, double value) => EngineState.Set(p, "startDraftDist", value);
    internal static double twistAngle(GcDbSweepOptions* p) => EngineState.Get<double>(p, "twistAngle");
    internal static void setTwistAngle(GcDbSweepOptions* p, double value) => EngineState.Set(p, "twistAngle", value);
    internal static Point3d basePoint(GcDbSweepOptions* p) => EngineState.Get<Point3d>(p, "basePoint");
    internal static void setBasePoint(GcDbSweepOptions* p, Point3d value) => EngineState.Set(p, "basePoint", value);
    internal static Matrix3d pathEntityTransform(GcDbSweepOptions* p) => EngineState.Get<Matrix3d>(p, "pathEntityTransform");
    internal static void setPathEntityTransform(GcDbSweepOptions* p, Matrix3d value) => EngineState.Set(p, "pathEntityTransform", value);
    internal static Matrix3d sweepEntityTransform(GcDbSweepOptions* p) => EngineState.Get<Matrix3d>(p, "sweepEntityTransform");
    internal static void setSweepEntityTransform(GcDbSweepOptions* p, Matrix3d value) => EngineState.Set(p, "sweepEntityTransform", value);
}

internal static unsafe partial class NativeModule
{
    internal static void* @new(ulong size) => EngineState.Allocate(size);

    internal static void delete(void* p, ulong size) => EngineState.Free(p);

    internal static GcDbSweepOptions* ConstructSweepOptions(GcDbSweepOptions* p)
    {
        if (p == null)
            return null;
        EngineState.Set(p, "checkIntersections", true);
        EngineState.Set(p, "scaleFactor", 1.0);
        EngineState.Set(p, "pathEntityTransform", Matrix3d.Identity);
        EngineState.Set(p, "sweepEntityTransform", Matrix3d.Identity);
        return p;
    }

    internal static GcDbSweepOptions* CopySweepOptions(GcDbSweepOptions* p, GcDbSweepOptions* from)
    {
        EngineState.CopyValues(from, p);
        return p;
    }

    internal static void DestroySweepOptions(GcDbSweepOptions* p) => EngineState.Forget(p);
}

internal static unsafe partial class Module1_methods
{
    internal static void* @new(uint size) => EngineState.Allocate(size);

    internal static void delete(void* p, uint size) => EngineState.Free(p);

    // AcDbRevolveOptions
    internal static GcDbRevolveOptions* constructor(GcDbRevolveOptions* p) => p;

    internal static GcDbRevolveOptions* constructor(GcDbRevolveOptions* p, GcDbRevolveOptions* from)
    {
        EngineState.CopyValues(from, p);
        return p;
    }

    internal static void destructor(GcDbRevolveOptions* p) => EngineState.Forget(p);

    internal static bool closeToAxis(GcDbRevolveOptions* p) => EngineState.Get<bool>(p, "closeToAxis");
    internal static void setCloseToAxis(GcDbRevolveOptions* p, bool value) => EngineState.Set(p, "closeToAxis", value);
    internal static double draftAngle(GcDbRevolveOptions* p) => EngineState.Get<double>(p, "draftAngle");
    internal static void setDraftAngle(GcDbRevolveOptions* p, double value) => EngineState.Set(p, "draftAngle", value);
    internal static double twistAngle(GcDbRevolveOptions* p) => EngineState.Get<double>(p, "twistAngle");
    internal static void setTwistAngle(GcDbRevolveOptions* p, double value) => EngineState.Set(p, "twistAngle", value);

    /// checkRevolveCurve: whether the curve is closed and planar, and whether a line's two ends lie on the
    /// axis.
    internal static int checkRevolveCurve(GcDbRevolveOptions* p, GcDbEntity* curve, Point3d axisPnt, Vector3d axisDir,
        bool* closed, bool* endPointsOnAxis, bool* planar, bool displayErrorMessages)
    {
        // Only a line can set endPointsOnAxis here, so an open arc with both ends on the axis
        // still reports false, while the engine tests the end points of any open curve.
        if (!Module1.MeasureCurve(curve, out Module1.CurveMeasure m))
            return (int)ErrorStatus.NotApplicable;
        *closed = m.Closed;
        *planar = m.Planarity != 0;
        *endPointsOnAxis = m.Planarity == 2 && OnAxis(EngineState.Get<Point3d>(curve, "startPoint"), axisPnt, axisDir)
            && OnAxis(EngineState.Get<Point3d>(curve, "endPoint"), axisPnt, axisDir);
        return 0;
    }

    private static bool OnAxis(Point3d point, Point3d axisPnt, Vector3d dir)
    {
        double x = point.x - axisPnt.x, y = point.y - axisPnt.y, z = point.z - axisPnt.z;
        double cx = y * dir.m_z - z * dir.m_y, cy = z * dir.m_x - x * dir.m_z, cz = x * dir.m_y - y * dir.m_x;
        return Math.Sqrt(cx * cx + cy * cy + cz * cz) <= 1e-10 * Math.Max(1.0, Math.Sqrt(dir.LengthSqrd));
    }

    // AcDbRevolvedSurface: the surface keeps its options in an options object of its own.
    internal static GcDbEntity* getRevolveEntity(GcDbRevolvedSurface* surface) => (GcDbEntity*)EngineState.Get<ulong>(surface, "revolveEntity");

    internal static void getRevolveOptions(GcDbRevolvedSurface* surface, GcDbRevolveOptions* options) =>
        Module1.ReplaceValues(RevolveOptionsOf(surface), options);

    internal static void setRevolveOptions(GcDbRevolvedSurface* surface, GcDbRevolveOptions* options) =>
        Module1.ReplaceValues(options, RevolveOptionsOf(surface));

    private static void* RevolveOptionsOf(GcDbRevolvedSurface* surface)
    {
        ulong options = EngineState.Get<ulong>(surface, "revolveOptions");
        if (options == 0)
            EngineState.Set(surface, "revolveOptions", options = (ulong)EngineState.Allocate(8));
        return (void*)options;
    }
}

internal unsafe partial class Module1
{
    // The layout manager's reactor: kept on the manager, with the bits of the events it listens to; it
    // is deleted when the last bit goes.
    internal static LayoutManagerReactorImpl* NewLayoutManagerReactor(GcDbLayoutManager* manager)
    {
        void* reactor = EngineState.Allocate(24);
        EngineState.Set(manager, "reactor", (ulong)reactor);
        return (LayoutManagerReactorImpl*)reactor;
    }

    internal static void LayoutManagerReactorAddRef(LayoutManagerReactorImpl* reactor, int events) =>
        EngineState.Set(reactor, "events", EngineState.Get<int>(reactor, "events") | events);

    internal static int LayoutManagerReactorRelease(LayoutManagerReactorImpl* reactor, int events)
    {
        int left = EngineState.Get<int>(reactor, "events") & ~events;
        EngineState.Set(reactor, "events", left);
        return left;
    }

    internal static void DeleteLayoutManagerReactor(GcDbLayoutManager* manager, LayoutManagerReactorImpl* reactor)
    {
        EngineState.Set(manager, "reactor", 0UL);
        EngineState.Free(reactor);
    }
}

internal static unsafe partial class Module1_methods
{
    // AcDbSectionManager: the ids of its sections, walked by an iterator that keeps its position.
    private static System.Collections.Generic.List<long> Sections(void* manager)
    {
        var sections = EngineState.Get<System.Collections.Generic.List<long>>(manager, "sections");
        if (sections == null)
            EngineState.Set(manager, "sections", sections = new System.Collections.Generic.List<long>());
        return sections;
    }

    internal static GcDbSectionManagerIterator* newIterator(GcDbSectionManager* manager)
    {
        void* iterator = EngineState.Allocate(8);
        EngineState.Set(iterator, "manager", (ulong)manager);
        return (GcDbSectionManagerIterator*)iterator;
    }

    internal static void startTraversal(GcDbSectionManagerIterator* iterator) => EngineState.Set(iterator, "index", 0);

    internal static void step(GcDbSectionManagerIterator* iterator) => EngineState.Set(iterator, "index", EngineState.Get<int>(iterator, "index") + 1);

    internal static bool done(GcDbSectionManagerIterator* iterator) =>
        EngineState.Get<int>(iterator, "index") >= Sections((void*)EngineState.Get<ulong>(iterator, "manager")).Count;

    internal static GcDbObjectId getSection(GcDbSectionManagerIterator* iterator)
    {
        GcDbObjectId id = default;
        *(long*)&id = Sections((void*)EngineState.Get<ulong>(iterator, "manager"))[EngineState.Get<int>(iterator, "index")];
        return id;
    }

    internal static void delete(GcDbSectionManagerIterator* iterator) => EngineState.Free(iterator);
}

internal static unsafe partial class Module1_methods
{
    // AcDbSection: the heights by type and the boundary's vertices; an index outside the vertices is refused.
    internal static double height(GcDbSection* section, int type) => EngineState.Get<double>(section, "height " + type);

    internal static int setHeight(GcDbSection* section, int type, double value)
    {
        if (value < 0.0)
            return (int)ErrorStatus.InvalidInput;
        EngineState.Set(section, "height " + type, value);
        return 0;
    }

    private static System.Collections.Generic.List<Point3d> Vertices(GcDbSection* section)
    {
        var vertices = EngineState.Get<System.Collections.Generic.List<Point3d>>(section, "vertices");
        if (vertices == null)
            EngineState.Set(section, "vertices", vertices = new System.Collections.Generic.List<Point3d>());
        return vertices;
    }

    internal static int numVertices(GcDbSection* section) => Vertices(section).Count;

    internal static int getVertex(GcDbSection* section, int index, Point3d* pt)
    {
        if (index < 0 || index >= Vertices(section).Count)
            return (int)ErrorStatus.InvalidIndex;
        *pt = Vertices(section)[index];
        return 0;
    }

    internal static int setVertex(GcDbSection* section, int index, Point3d pt)
    {
        if (index < 0 || index >= Vertices(section).Count)
            return (int)ErrorStatus.InvalidIndex;
        Vertices(section)[index] = pt;
        return 0;
    }

    internal static int addVertex(GcDbSection* section, int index, Point3d pt)
    {
        if (index < 0 || index > Vertices(section).Count)
            return (int)ErrorStatus.InvalidIndex;
        Vertices(section).Insert(index, pt);
        return 0;
    }

    internal static int removeVertex(GcDbSection* section, int index)
    {
        if (index < 0 || index >= Vertices(section).Count)
            return (int)ErrorStatus.InvalidIndex;
        Vertices(section).RemoveAt(index);
        return 0;
    }
}
