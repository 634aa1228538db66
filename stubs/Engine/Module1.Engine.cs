// Stand-in for the engine exports that the Module1 files call (not rebuilt here): the overrule and
// drawable base behaviour, the base-class destructors, the engine's arrays and byte buffer, dates and
// the module object. Values are kept in EngineState; status-returning calls answer OK.
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.GraphicsInterface;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    /// The engine's module object, made once by gcrxCreateModuleObject.
    internal static GcRxModule* nkw;

    /// Makes the module object for a module handle; the handle is kept on it.
    internal static void* aapb(long hModule)
    {
        void* module = EngineState.Allocate(8);
        EngineState.Set(module, "hModule", hModule);
        return module;
    }

    /// The stand-in keeps no static native objects, so nothing is left to destroy at module exit.
    internal static void OnModuleExit()
    {
    }

    internal static void OnSelectionModuleExit()
    {
    }

    /// The stand-in has no status bar to restore.
    internal static void gcedRestoreStatusBar()
    {
    }

    // The base behaviour that overrules fall back to: the subject's own, which in the stand-in
    // succeeds and changes nothing.
    internal static ErrorStatus BaseOpenObject(GcDbObjectOverrule* overrule, GcDbObject* pSubject, OpenMode mode) => ErrorStatus.OK;

    internal static ErrorStatus BaseCloseObject(GcDbObjectOverrule* overrule, GcDbObject* pSubject) => ErrorStatus.OK;

    internal static ErrorStatus BaseEraseObject(GcDbObjectOverrule* overrule, GcDbObject* pSubject, bool erasing) => ErrorStatus.OK;

    internal static ErrorStatus BaseQueryProperties(GcDbPropertiesOverrule* overrule, GcDbObject* pSubject, _GUID* pClsid) => ErrorStatus.OK;

    internal static void BaseApplyEntityProperties(GcDbPropertiesOverrule* overrule, GcDbEntity* pSubject)
    {
    }

    /// No snap points are added.
    internal static ErrorStatus BaseGetOsnapPoints(GcDbOsnapOverrule* overrule, GcDbEntity* pSubject, ObjectSnapModes osnapMode, long gsSelectionMark, GcGePoint3d* pickPoint, GcGePoint3d* lastPoint, GcGeMatrix3d* xWorldToEye, NativeBlock047* snapPoints, NativeBlock083* geomIds) => ErrorStatus.OK;

    internal static ErrorStatus BaseGetOsnapPoints(GcDbOsnapOverrule* overrule, GcDbEntity* pSubject, ObjectSnapModes osnapMode, long gsSelectionMark, GcGePoint3d* pickPoint, GcGePoint3d* lastPoint, GcGeMatrix3d* xWorldToEye, NativeBlock047* snapPoints, NativeBlock083* geomIds, GcGeMatrix3d* insertionMat) => ErrorStatus.OK;

    /// An entity has no snappable content of its own.
    internal static bool BaseCanOverruleOsnap(GcDbOsnapOverrule* overrule, GcDbEntity* pSubject) => false;

    internal static ErrorStatus ajde(GcDbTransformOverrule* overrule, GcDbEntity* pSubject, GcGeMatrix3d* xform) => ErrorStatus.OK;

    /// The transformed copy is a new object with the subject's values.
    internal static ErrorStatus ajdd(GcDbTransformOverrule* overrule, GcDbEntity* pSubject, GcGeMatrix3d* xform, GcDbEntity** pEnt)
    {
        *pEnt = (GcDbEntity*)EngineState.Allocate((ulong)sizeof(GcDbEntity));
        EngineState.CopyValues(pSubject, *pEnt);
        return ErrorStatus.OK;
    }

    /// Explode adds nothing to the set.
    internal static ErrorStatus ajdc(GcDbTransformOverrule* overrule, GcDbEntity* pSubject, void* entitySet) => ErrorStatus.OK;

    // An entity is cloned and hidden while dragged.
    internal static bool ajdb(GcDbTransformOverrule* overrule, GcDbEntity* pSubject) => true;

    internal static bool ajda(GcDbTransformOverrule* overrule, GcDbEntity* pSubject) => true;

    // A drawable with no geometry of its own: no attribute flags, and world drawing finishes it.
    internal static uint aksa(GcGiDrawableOverrule* overrule, GcGiDrawable* pSubject, GcGiDrawableTraits* traits) => 0;

    internal static bool akrz(GcGiDrawableOverrule* overrule, GcGiDrawable* pSubject, GcGiWorldDraw* wd) => true;

    internal static void akry(GcGiDrawableOverrule* overrule, GcGiDrawable* pSubject, GcGiViewportDraw* vd)
    {
    }

    internal static uint akrx(GcGiDrawableOverrule* overrule, GcGiDrawable* pSubject, GcGiViewportDraw* vd) => 0;

    // Geometry sent to a world or viewport target: the stand-in draws nowhere and never asks to stop
    // the regeneration (a true answer would).
    internal static bool ContainsSubEntityPointsCore(WorldDashTarget* target, uint numVertices, GcGePoint3d* vertexList, long baseSubEntMarker) => false;

    internal static bool akxs(WorldDashTarget* target, uint numSegs, GcGePoint3d* vertexList, GcGeVector3d* pNormal, long baseSubEntMarker) => false;

    internal static bool akxu(WorldDashTarget* target, GcGeMultiDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker) => false;

    internal static bool akxu(WorldDashTarget* target, uint numSegs, GcGeDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker) => false;

    internal static bool akwx(ViewportDashTarget* target, uint numSegs, GcGePoint3d* vertexList, GcGeVector3d* pNormal, long baseSubEntMarker) => false;

    internal static bool akwy(ViewportDashTarget* target, uint numVertices, GcGePoint3d* vertexList, long baseSubEntMarker) => false;

    internal static bool akwz(ViewportDashTarget* target, GcGeMultiDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker) => false;

    internal static bool akwz(ViewportDashTarget* target, uint numSegs, GcGeDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker) => false;

    // Constructors: the memory comes zeroed from @new.
    internal static NativeRecord13* ConstructMultiModesGripObject(NativeRecord13* p) => p;

    internal static void adhn(GcGePoint3d* p) => *p = default;

    internal static void adhm(GcCmEntityColor* p) => *p = default;

    internal static void zmx(DalvivoCertCRC* p) => *p = default;

    internal static void CopyPageParams(OdGsPageParams* target, OdGsPageParams* data) => *target = *data;

    // Base-class destructors: the values kept for the object go with it; its memory stays with the
    // caller, which deletes it or not.
    internal static void DestructMTextFragment(GcDbMTextFragment* p) => EngineState.Forget(p);

    internal static void DestructObjectOverruleCore(ObjectOverruleCore* p) => EngineState.Forget(p);

    internal static void DestructOsnapOverruleCore(OsnapOverruleCore* p) => EngineState.Forget(p);

    internal static void DestructPropertiesOverruleCore(PropertiesOverruleCore* p) => EngineState.Forget(p);

    internal static void DestructRxOverrule(GcRxOverrule* p) => EngineState.Forget(p);

    internal static void ReleaseHatchPatternDefinition(GcGiHatchPatternDefinition* p) => EngineState.Forget(p);

    internal static void agmz(GcRxOverrule* p) => EngineState.Forget(p);

    internal static void zgr(OverruleIdFilter* p) => EngineState.Forget(p);

    internal static void aitw(GcDbTableIterator* p) => EngineState.Forget(p);

    internal static void ajem(GcUnderlayLayer* p) => EngineState.Forget(p);

    internal static void ahcg(GcDbLoftOptions* p) => EngineState.Forget(p);

    internal static void ajsq(GcGeLine2d* p) => EngineState.Forget(p);

    internal static void ajuq(GcGeCurve2d* p) => EngineState.Forget(p);

    internal static void ajus(GcGeLine3d* p) => EngineState.Forget(p);

    internal static void ajvt(GcGeEntity3d* p) => EngineState.Forget(p);

    internal static void ajww(GcGeCurve3d* p) => EngineState.Forget(p);

    internal static void ajxd(GcGeCurveBoundary* p) => EngineState.Forget(p);

    internal static void ajyc(GcGeInterval* p) => EngineState.Forget(p);

    internal static void akal(GcGeEntity2d* p) => EngineState.Forget(p);

    internal static void akcd(GcGeSurface* p) => EngineState.Forget(p);

    internal static void aeoz(GcGePlane* p) => EngineState.Forget(p);

    internal static void aedx(GcCmTransparency* p) => EngineState.Forget(p);

    internal static void akrp(GcGiDrawable* p) => EngineState.Forget(p);

    internal static void aksh(GcGiGdiDrawObject* p) => EngineState.Forget(p);

    internal static void aksp(GcGiRenderSettingsTraits* p) => EngineState.Forget(p);

    internal static void aktc(GcGiIBLBackgroundTraits* p) => EngineState.Forget(p);

    internal static void akts(void* p) => EngineState.Forget(p);

    internal static void aktz(GcGiPointLightTraits* p) => EngineState.Forget(p);

    internal static void akud(GcGiRapidRTRenderSettingsTraits* p) => EngineState.Forget(p);

    internal static void akuf(GcGiRenderEnvironmentTraits* p) => EngineState.Forget(p);

    internal static void akvh(GcGiSkyBackgroundTraits* p) => EngineState.Forget(p);

    internal static void akvr(GcGiSolidBackgroundTraits* p) => EngineState.Forget(p);

    internal static void akvt(GcGiSpotLightTraits* p) => EngineState.Forget(p);

    internal static void akvz(GcGiContextForDbDatabase* p) => EngineState.Forget(p);

    internal static void akxn(void* p) => EngineState.Forget(p);

    internal static void acdg(OdGiPolylineImplForDbPolyline* p) => EngineState.Forget(p);

    internal static void abii(brz* p) => EngineState.Forget(p);

    internal static void znj(GcdbmgdModule* p) => EngineState.Forget(p);

    // The engine's arrays keep their element buffer in the first 8 bytes (the Module1 files read it
    // there); the stand-in keeps the length in EngineState.
    private static void SetArrayLength(void* array, int length, int elementSize)
    {
        byte* old = *(byte**)array;
        int oldLength = EngineState.Get<int>(array, "length");
        byte* buffer = length == 0 ? null : (byte*)EngineState.Allocate((ulong)length * (ulong)elementSize);
        if (buffer != null && old != null)
            memmove(buffer, old, (ulong)Math.Min(length, oldLength) * (ulong)elementSize);
        EngineState.Free(old);
        *(byte**)array = buffer;
        EngineState.Set(array, "length", length);
    }

    /// Writes the element at index, growing the array when index is past its end.
    private static void* SetArrayAt(void* array, int index, void* value, int elementSize)
    {
        if (index >= EngineState.Get<int>(array, "length"))
            SetArrayLength(array, index + 1, elementSize);
        memmove(*(byte**)array + (long)index * elementSize, value, (ulong)elementSize);
        return array;
    }

    internal static void xfu(NativeBlock040* array, int length) => SetArrayLength(array, length, sizeof(GcGeCurve2d*));

    internal static void xgb(NativeBlock040* array, int length) => SetArrayLength(array, length, sizeof(GcGeCurve2d*));

    internal static NativeBlock040* abbe(NativeBlock040* array, int index, GcGeCurve2d** value) => (NativeBlock040*)SetArrayAt(array, index, value, sizeof(GcGeCurve2d*));

    internal static void uax(NativeBlock041* array, int length) => SetArrayLength(array, length, sizeof(GcGeCurve3d*));

    internal static void abcf(NativeBlock041* array, int length) => SetArrayLength(array, length, sizeof(GcGeCurve3d*));

    internal static NativeBlock041* abcc(NativeBlock041* array, int index, GcGeCurve3d** value) => (NativeBlock041*)SetArrayAt(array, index, value, sizeof(GcGeCurve3d*));

    internal static void abcq(NativeBlock043* array, int length) => SetArrayLength(array, length, sizeof(GcGeEntity3d*));

    internal static void abqi(NativeBlock081* array, int length) => SetArrayLength(array, length, sizeof(GcGiEdgeStyle.LineType));

    internal static void abqc(NativeBlock081* array, int length) => SetArrayLength(array, length, sizeof(GcGiEdgeStyle.LineType));

    internal static NativeBlock081* abqf(NativeBlock081* array, int index, GcGiEdgeStyle.LineType* value) => (NativeBlock081*)SetArrayAt(array, index, value, sizeof(GcGiEdgeStyle.LineType));

    internal static void ClearKernelDescriptorCore(NativeBlock071* array, int length) => SetArrayLength(array, length, sizeof(GcUniqueString*));

    internal static NativeBlock071* SetUniqueStringAtCore(NativeBlock071* array, int index, GcUniqueString** value) => (NativeBlock071*)SetArrayAt(array, index, value, sizeof(GcUniqueString*));

    internal static void SetHandleBufferLength(NativeBlock026* array, int length) => SetArrayLength(array, length, sizeof(GcDbHandle));

    internal static void SetEdgeBufferLength(NativeBlock017* array, int length) => SetArrayLength(array, length, sizeof(GcDbEdgeRef));

    internal static void zee(NativeBlock037* array, int length) => SetArrayLength(array, length, sizeof(GcDbTextEditorParagraph*));

    internal static void aays(NativeBlock064* array, int length) => SetArrayLength(array, length, sizeof(GcMgObjectFactoryBase*));

    internal static void aayt(NativeBlock064* array, int length) => SetArrayLength(array, length, sizeof(GcMgObjectFactoryBase*));

    internal static void abac(NativeBlock050* array, int length) => SetArrayLength(array, length, sizeof(GcGeVector2d));

    internal static void achb(NativeBlock090* array, int length) => SetArrayLength(array, length, sizeof(ushort));

    internal static void achd(NativeBlock005* array, int length) => SetArrayLength(array, length, sizeof(GcCmTransparency));

    internal static void achf(NativeBlock055* array, int length) => SetArrayLength(array, length, sizeof(GcGiMapper));

    internal static void ClearCadArrayCore(NativeBlock053* array, int length) => SetArrayLength(array, length, sizeof(void*));

    internal static void ClearColorPointersCore(NativeBlock057* array, int length) => SetArrayLength(array, length, sizeof(GcGsColor*));

    internal static void ClearDCPointBufferCore(NativeBlock058* array, int length) => SetArrayLength(array, length, sizeof(GcGsDCPoint));

    internal static void ClearFzItemsCore(NativeBlock089* array, int length) => SetArrayLength(array, length, sizeof(uint));

    internal static void ResetLayerFiltersCore(NativeBlock063* array, int length) => SetArrayLength(array, length, sizeof(GcLyLayerFilter*));

    internal static void vnz(NativeBuffer* buffer, int length) => SetArrayLength(buffer, length, sizeof(byte));

    // The byte buffer: begin and end of its contents, its length, erase and insert.
    internal static byte* zkw(NativeBlock100* buffer) => *(byte**)buffer;

    internal static byte* zkx(NativeBlock100* buffer) => *(byte**)buffer + EngineState.Get<int>(buffer, "length");

    internal static void zkm(NativeBlock100* buffer, uint length) => SetArrayLength(buffer, (int)length, 1);

    /// Erases the bytes between the two positions, in either order.
    internal static void zkl(NativeBlock100* buffer, byte* a, byte* b)
    {
        byte* first = a < b ? a : b, afterLast = a < b ? b : a;
        memmove(first, afterLast, (ulong)(zkx(buffer) - afterLast));
        SetArrayLength(buffer, (int)(zkx(buffer) - zkw(buffer) - (afterLast - first)), 1);
    }

    /// Inserts the bytes [first, afterLast) before position.
    internal static void zkn(NativeBlock100* buffer, byte* position, byte* first, byte* afterLast)
    {
        int offset = (int)(position - zkw(buffer)), count = (int)(afterLast - first), length = (int)(zkx(buffer) - zkw(buffer));
        byte[] inserted = new byte[count];
        Marshal.Copy((IntPtr)first, inserted, 0, count);
        SetArrayLength(buffer, length + count, 1);
        memmove(zkw(buffer) + offset + count, zkw(buffer) + offset, (ulong)(length - offset));
        Marshal.Copy(inserted, 0, (IntPtr)(zkw(buffer) + offset), count);
    }

    // Dates: the day is kept as its Julian day number, the time as milliseconds past midnight.
    private const int JulianDayOfDayOne = 1721426;

    internal static void ajka(GcDbDate* date, int month, int day, int year) =>
        EngineState.Set(date, "julianDay", (int)(new DateTime(year, month, day).Ticks / TimeSpan.TicksPerDay) + JulianDayOfDayOne);

    internal static void ajjz(GcDbDate* date, int hour, int minute, int second, int millisecond) =>
        EngineState.Set(date, "msecsPastMidnight", ((hour * 60 + minute) * 60 + second) * 1000 + millisecond);

    internal static int ajkb(GcDbDate* date) => EngineState.Get<int>(date, "julianDay");

    internal static int ajkc(GcDbDate* date) => EngineState.Get<int>(date, "msecsPastMidnight");
}
