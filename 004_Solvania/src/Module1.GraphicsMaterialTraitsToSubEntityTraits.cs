/*
 * Wraps native graphics-interface traits objects in static helpers: accessors for materials,
 * point, spot and standard lights, RapidRT render settings, the render environment, sky and solid
 * backgrounds, sub-entity traits and a database context. Accessors that return a point or colour
 * fill a buffer the caller supplies and return that same pointer. Most families also have a
 * release helper and one or more bounds-checked copy routines. All copy routines follow one
 * contract: a zero length succeeds, a null pointer reports 22, a short destination reports 34, and
 * otherwise the bytes are moved with memmove. Slot-based handles keep one pointer in their first
 * field, and the release helpers for those slots clear it afterwards. The GCHandle helpers must
 * run in this order: allocate, then set or get, then free.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Solvania.Renvevel.GraphicsInterface;
using Valrolio.Quavirel.GraphicsInterface;
using GcGiMaterialTraits = Solvania.Renvevel.GraphicsInterface;
using GcGiQuitCondition = Solvania.Renvevel.GraphicsInterface.RapidRTQuitCondition;
using GcGiLightingMode = Solvania.Renvevel.GraphicsInterface.RapidRTLightingMode;
using GcGiFilterType = Solvania.Renvevel.GraphicsInterface.RapidRTFilterType;

unsafe internal partial class Module1
{
    internal static void BindMaterialMap(GcGiMaterialTraitsImpl* a, double* dIndex, GcGiMaterialMap* map) { }
    internal static double GetTranslucency(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static double GetSelfIllumination(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static double GetReflectivity(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static GcGiMaterialTraits.IlluminationModel GetIlluminationModel(GcGiMaterialTraitsImpl* a) { return (GcGiMaterialTraits.IlluminationModel)0; }
    internal static GcGiMaterialTraits.ChannelFlags GetChannelFlags(GcGiMaterialTraitsImpl* a) { return (GcGiMaterialTraits.ChannelFlags)0; }
    internal static GcGiMaterialTraits.Mode GetMaterialMode(GcGiMaterialTraitsImpl* a) { return (GcGiMaterialTraits.Mode)1; }
    internal static void SetTranslucency(GcGiMaterialTraitsImpl* a, double value) { }
    internal static void SetSelfIllumination(GcGiMaterialTraitsImpl* a, double value) { }
    internal static void SetReflectivity(GcGiMaterialTraitsImpl* a, double value) { }
    internal static void SetRefractionIndex(GcGiMaterialTraitsImpl* a, double value) { }
    /// <summary>
    /// The bool crosses the native boundary as a single byte (UnmanagedType.U1) rather than the
    /// four-byte default. Every bool parameter in this file is marked the same way.
    /// </summary>
    internal static void SetChannelEnabled(GcGiMaterialTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool value) { }
    internal static void SetLuminanceMode(GcGiMaterialTraitsImpl* a, GcGiMaterialTraits.LuminanceMode value) { }
    internal static void SetDiffuseRoughness(GcGiMaterialTraitsImpl* a, double value) { }
    internal static void ApplyNormalMap(GcGiMaterialTraitsImpl* a, GcGiMaterialMap* map, GcGiMaterialTraits.NormalMapMethod method, double strength) { }
    internal static void SetGlobalIlluminationMode(GcGiMaterialTraitsImpl* a, GcGiMaterialTraits.GlobalIlluminationMode mode) { }
    internal static void SetFinalGatherMode(GcGiMaterialTraitsImpl* a, GcGiMaterialTraits.FinalGatherMode mode) { }
    internal static double GetRefractionIndex(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static double GetDiffuseRoughness(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static double GetSpecularGlossiness(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static double GetAnisotropy(GcGiMaterialTraitsImpl* a) { return 0.0; }
    /// <summary>
    /// The return attribute makes the result a one-byte value for native callers. Every
    /// bool-returning method in this file carries it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsChannelEnabled(GcGiMaterialTraitsImpl* a) { return false; }
    internal static GcGiMaterialTraits.LuminanceMode GetLuminanceMode(GcGiMaterialTraitsImpl* a) { return (GcGiMaterialTraits.LuminanceMode)1; }
    internal static double GetNormalMapStrength(GcGiMaterialTraitsImpl* a) { return 0.0; }
    internal static void GetNormalMap(GcGiMaterialTraitsImpl* a, GcGiMaterialMap* map, GcGiMaterialTraits.NormalMapMethod* method, double* strength) { }
    internal static GcGiMaterialTraits.GlobalIlluminationMode GetGlobalIlluminationMode(GcGiMaterialTraitsImpl* a) { return (GcGiMaterialTraits.GlobalIlluminationMode)1; }
    internal static GcGiMaterialTraits.FinalGatherMode GetFinalGatherMode(GcGiMaterialTraitsImpl* a) { return (GcGiMaterialTraits.FinalGatherMode)1; }
    /// <summary>
    /// The other release helpers cast to the public traits type first. This one hands the
    /// implementation pointer to akts as it is.
    /// </summary>
    internal static void ReleaseMaterialTraits(GcGiMaterialTraitsImpl* a) { akts(a); }
    /// <summary>
    /// Validates, then copies _SourceSize bytes from _Source to _Destination. It returns 0 on
    /// success, or an errno-style code that it also stores in errno.
    /// </summary>
    internal static int CheckedCopyMaterialTraits(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // A zero-length copy succeeds before any pointer is examined. A call with null, 0, null, 0
        // therefore returns 0 and leaves errno untouched.
        if (_SourceSize == 0)
        {
            return 0;
        }
        // A null destination with a nonzero length sets errno to 22 (EINVAL) and calls the CRT
        // invalid-parameter handler. If the handler returns, the method returns 22 as well, so
        // callers may test either the result or errno.
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // The destination is checked first. With both pointers null and a nonzero length, there is
        // still just one handler call and a result of 22.
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // Sizes are compared in bytes as unsigned 64-bit values. A 16-byte destination with a
        // 24-byte source fails with 34 (ERANGE) and copies nothing. A 24-byte destination with a
        // 16-byte source passes, copies 16 bytes and leaves the last 8 destination bytes as they
        // were.
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        // memmove, unlike memcpy, handles source and destination ranges that overlap.
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    /// <summary>
    /// Runs the same checks in the same order as CheckedCopyMaterialTraits. The two bodies are
    /// separate, so a change to one must be mirrored in the other to keep the error codes uniform.
    /// </summary>
    internal static int CheckedCopyMaterialTraitsBuffer(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    internal static void SetPointLightPosition(GcGiPointLightTraitsImpl* a, GcGePoint3d* pos) { }
    /// <summary>
    /// adhn receives the caller's output point, and the same pointer is returned so the call can
    /// sit inside a larger expression.
    /// </summary>
    internal static GcGePoint3d* GetPointLightPosition(GcGiPointLightTraitsImpl* a, GcGePoint3d* b) { adhn(b); return b; }
    internal static void SetPointLightAttenuation(GcGiPointLightTraitsImpl* a, GcGiLightAttenuation* atten) { }
    internal static void SetPointAttenuationLimit(GcGiPointLightTraitsImpl* a, GcGiLightAttenuation* atten) { }
    internal static void SetPointPhysicalIntensity(GcGiPointLightTraitsImpl* a, double physicalIntensity) { }
    internal static double GetPointPhysicalIntensity(GcGiPointLightTraitsImpl* a) { return 0.0; }
    internal static void SetPointRgbColor(GcGiPointLightTraitsImpl* a, GcGiColorRGB* rgbColor) { }
    internal static void SetPointSecondaryRgbColor(GcGiPointLightTraitsImpl* a, GcGiColorRGB* rgbColor) { }
    internal static void SetPointHasTarget(GcGiPointLightTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool bHasTarget) { }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PointHasTarget(GcGiPointLightTraitsImpl* a) { return false; }
    internal static void SetPointLocation(GcGiPointLightTraitsImpl* a, GcGePoint3d* loc) { }
    internal static GcGePoint3d* GetPointLocation(GcGiPointLightTraitsImpl* a, GcGePoint3d* b) { adhn(b); return b; }
    internal static void SetPointIntensity(GcGiPointLightTraitsImpl* a, double inten) { }
    internal static double GetPointIntensity(GcGiPointLightTraitsImpl* a) { return 0.0; }
    internal static void SetPointColor(GcGiPointLightTraitsImpl* a, GcCmColor* color) { }
    internal static void SetPointShadowParameters(GcGiPointLightTraitsImpl* a, GcGiShadowParameters* @params) { }
    internal static void SetPointShadowSettings(GcGiPointLightTraitsImpl* a, GcGiShadowParameters* @params) { }
    internal static void SetPointShadowEnabled(GcGiPointLightTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool on) { }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointShadowEnabled(GcGiPointLightTraitsImpl* a) { return false; }
    /// <summary>
    /// Casts the implementation pointer to the public point-light traits type before passing it to
    /// aktz.
    /// </summary>
    internal static void ReleasePointLightTraits(GcGiPointLightTraitsImpl* a) { aktz((GcGiPointLightTraits*)(a)); }
    /// <summary>
    /// Point-light copy with the usual order of checks: zero size first, then a null destination,
    /// then a null source, then size. For example, a destination size of 8, a source size of 0 and
    /// both pointers null returns 0.
    /// </summary>
    internal static int CheckedCopyPointLightTraits(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    /// <summary>
    /// Follows the same contract for point-light buffers. A destination exactly as large as the
    /// source passes, because only a strictly smaller destination returns 34.
    /// </summary>
    internal static int CheckedCopyPointLightBuffer(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    /// <summary>
    /// Follows the same contract again. errno is written before the invalid-parameter handler runs,
    /// so a handler that inspects errno already sees 22 or 34.
    /// </summary>
    internal static int CheckedCopyPointLightTraitsData(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // Both sizes are ulong. A negative length converted from a signed type arrives as a huge
        // value and fails here with 34 unless the destination size is just as large.
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    internal static void SetRapidRTQuitCondition(GcGiRapidRTRenderSettingsTraitsImpl* a, GcGiQuitCondition quitCondition) { }
    internal static GcGiQuitCondition GetRapidRTQuitCondition(GcGiRapidRTRenderSettingsTraitsImpl* a) { return (GcGiQuitCondition)0; }
    internal static void SetRapidRTRenderTime(GcGiRapidRTRenderSettingsTraitsImpl* a, int renderTime) { }
    internal static int GetRapidRTRenderTime(GcGiRapidRTRenderSettingsTraitsImpl* a) { return default; }
    internal static void SetRapidRTRenderLevel(GcGiRapidRTRenderSettingsTraitsImpl* a, int renderLevel) { }
    internal static int GetRapidRTRenderLevel(GcGiRapidRTRenderSettingsTraitsImpl* a) { return default; }
    internal static void SetRapidRTLightingMode(GcGiRapidRTRenderSettingsTraitsImpl* a, GcGiLightingMode mode) { }
    internal static GcGiLightingMode GetRapidRTLightingMode(GcGiRapidRTRenderSettingsTraitsImpl* a) { return (GcGiLightingMode)2; }
    internal static void SetRapidRTFilterType(GcGiRapidRTRenderSettingsTraitsImpl* a, GcGiFilterType filterInfo) { }
    internal static GcGiFilterType GetRapidRTFilterType(GcGiRapidRTRenderSettingsTraitsImpl* a) { return (GcGiFilterType)0; }
    internal static void SetRapidRTWidth(GcGiRapidRTRenderSettingsTraitsImpl* a, float width) { }
    internal static float GetRapidRTWidth(GcGiRapidRTRenderSettingsTraitsImpl* a) { return default; }
    internal static void SetRapidRTHeight(GcGiRapidRTRenderSettingsTraitsImpl* a, float height) { }
    internal static float GetRapidRTHeight(GcGiRapidRTRenderSettingsTraitsImpl* a) { return default; }
    /// <summary>
    /// Casts to the public RapidRT settings type before handing the pointer to akud.
    /// </summary>
    internal static void ReleaseRapidRTRenderSettings(GcGiRapidRTRenderSettingsTraitsImpl* a) { akud((GcGiRapidRTRenderSettingsTraits*)(a)); }
    /// <summary>
    /// Bounds-checked copy for RapidRT render settings. Every error return comes before the
    /// memmove, so a failed call leaves the destination unchanged.
    /// </summary>
    internal static int CheckedCopyRapidRTRenderSettings(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    internal static void SetEnvironmentEnabled(GcGiRenderEnvironmentTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool bEnable) { }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEnvironmentEnabled(GcGiRenderEnvironmentTraitsImpl* a) { return false; }
    internal static void SetBackgroundEnabled(GcGiRenderEnvironmentTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool bEnable) { }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBackgroundEnabled(GcGiRenderEnvironmentTraitsImpl* a) { return false; }
    internal static void SetEnvironmentColor(GcGiRenderEnvironmentTraitsImpl* a, GcCmEntityColor* color) { }
    /// <summary>
    /// Fills the caller's colour buffer through adhm and returns that buffer, following the same
    /// pattern as the point getters.
    /// </summary>
    internal static GcCmEntityColor* GetEnvironmentColor(GcGiRenderEnvironmentTraitsImpl* a, GcCmEntityColor* b) { adhm(b); return b; }
    internal static void SetNearDistance(GcGiRenderEnvironmentTraitsImpl* a, double nearDist) { }
    internal static double GetNearDistance(GcGiRenderEnvironmentTraitsImpl* a) { return 0.0; }
    internal static void SetFarDistance(GcGiRenderEnvironmentTraitsImpl* a, double farDist) { }
    internal static double GetFarDistance(GcGiRenderEnvironmentTraitsImpl* a) { return 0.0; }
    internal static void SetNearPercent(GcGiRenderEnvironmentTraitsImpl* a, double nearPct) { }
    internal static double GetNearPercent(GcGiRenderEnvironmentTraitsImpl* a) { return 0.0; }
    internal static void SetFarPercent(GcGiRenderEnvironmentTraitsImpl* a, double farPct) { }
    internal static double GetFarPercent(GcGiRenderEnvironmentTraitsImpl* a) { return 0.0; }
    internal static void SetEnvironmentTexture(GcGiRenderEnvironmentTraitsImpl* a, GcGiMaterialTexture* map) { }
    internal static GcGiMaterialTexture* GetEnvironmentTexture(GcGiRenderEnvironmentTraitsImpl* a) { return null; }
    /// <summary>
    /// Casts to the public environment traits type and passes the pointer to akuf.
    /// </summary>
    internal static void ReleaseRenderEnvironment(GcGiRenderEnvironmentTraitsImpl* a) { akuf((GcGiRenderEnvironmentTraits*)(a)); }
    /// <summary>
    /// Returns 0 both for an empty copy and for a successful one. A result of 0 on its own does not
    /// tell whether any bytes moved.
    /// </summary>
    internal static int CheckedCopyRenderEnvironment(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    internal static void SetSkyParameters(GcGiSkyBackgroundTraitsImpl* a, GcGiSkyParameters* @params) { }
    internal static void SetSkyDetails(GcGiSkyBackgroundTraitsImpl* a, GcGiSkyParameters* @params) { }
    /// <summary>
    /// Casts to the public sky-background traits type before calling akvh.
    /// </summary>
    internal static void ReleaseSkyBackground(GcGiSkyBackgroundTraitsImpl* a) { akvh((GcGiSkyBackgroundTraits*)(a)); }
    /// <summary>
    /// A 40-byte source into a 32-byte destination sets errno to 34 and returns 34. The same source
    /// into a 48-byte destination returns 0 and copies all 40 bytes.
    /// </summary>
    internal static int CheckedCopySkyBackground(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    internal static void SetSolidBackgroundColor(GcGiSolidBackgroundTraitsImpl* a, GcCmEntityColor* color) { }
    /// <summary>
    /// Same output-buffer pattern as GetEnvironmentColor: adhm receives the buffer, and the buffer
    /// is returned.
    /// </summary>
    internal static GcCmEntityColor* GetSolidBackgroundColor(GcGiSolidBackgroundTraitsImpl* a, GcCmEntityColor* b) { adhm(b); return b; }
    /// <summary>
    /// Casts to the public solid-background traits type before calling akvr.
    /// </summary>
    internal static void ReleaseSolidBackground(GcGiSolidBackgroundTraitsImpl* a) { akvr((GcGiSolidBackgroundTraits*)(a)); }
    /// <summary>
    /// The null checks run only when the size is nonzero. A caller that must reject null pointers
    /// even for empty copies has to check them before calling.
    /// </summary>
    internal static int CheckedCopySolidBackground(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    internal static void SetSpotPosition(GcGiSpotLightTraitsImpl* a, GcGePoint3d* pos) { }
    /// <summary>
    /// Writes into the caller's point through adhn and returns it. GetSpotTarget below works the
    /// same way.
    /// </summary>
    internal static GcGePoint3d* GetSpotPosition(GcGiSpotLightTraitsImpl* a, GcGePoint3d* b) { adhn(b); return b; }
    internal static void SetSpotTarget(GcGiSpotLightTraitsImpl* a, GcGePoint3d* loc) { }
    internal static GcGePoint3d* GetSpotTarget(GcGiSpotLightTraitsImpl* a, GcGePoint3d* b) { adhn(b); return b; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TrySetSpotCone(GcGiSpotLightTraitsImpl* a, double hotspot, double falloff) { return false; }
    internal static double GetSpotHotspot(GcGiSpotLightTraitsImpl* a) { return 0.0; }
    internal static double GetSpotFalloff(GcGiSpotLightTraitsImpl* a) { return 0.0; }
    internal static void SetSpotAttenuation(GcGiSpotLightTraitsImpl* a, GcGiLightAttenuation* atten) { }
    internal static void SetSpotAttenuationLimit(GcGiSpotLightTraitsImpl* a, GcGiLightAttenuation* atten) { }
    internal static void SetSpotPhysicalIntensity(GcGiSpotLightTraitsImpl* a, double physicalIntensity) { }
    internal static double GetSpotPhysicalIntensity(GcGiSpotLightTraitsImpl* a) { return 0.0; }
    internal static void SetSpotRgbColor(GcGiSpotLightTraitsImpl* a, GcGiColorRGB* rgbColor) { }
    internal static void SetSpotSecondaryRgbColor(GcGiSpotLightTraitsImpl* a, GcGiColorRGB* rgbColor) { }
    internal static void SetSpotIntensity(GcGiSpotLightTraitsImpl* a, double inten) { }
    internal static double GetSpotIntensity(GcGiSpotLightTraitsImpl* a) { return 0.0; }
    internal static void SetSpotColor(GcGiSpotLightTraitsImpl* a, GcCmColor* color) { }
    internal static void SetSpotShadowParameters(GcGiSpotLightTraitsImpl* a, GcGiShadowParameters* @params) { }
    internal static void SetSpotShadowSettings(GcGiSpotLightTraitsImpl* a, GcGiShadowParameters* @params) { }
    internal static void SetSpotShadowEnabled(GcGiSpotLightTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool on) { }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpotShadowEnabled(GcGiSpotLightTraitsImpl* a) { return false; }
    /// <summary>
    /// Casts to the public spot-light traits type before calling akvt.
    /// </summary>
    internal static void ReleaseSpotLightTraits(GcGiSpotLightTraitsImpl* a) { akvt((GcGiSpotLightTraits*)(a)); }
    /// <summary>
    /// Spot-light copy. memmove is given the source size, not the destination size, so exactly
    /// _SourceSize bytes are written.
    /// </summary>
    internal static int CheckedCopySpotLightTraits(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    /// <summary>
    /// Reads the pointer stored in the slot record's first pointer-sized field and reinterprets it
    /// as standard-light traits. There is no null check, so after a release helper has cleared the
    /// slot the result is null.
    /// </summary>
    internal static GcGiStandardLightTraits* GetStandardLightTraits(SlotRecord136* a) { return (GcGiStandardLightTraits*)(*(void**)a); }
    /// <summary>
    /// Releases the object held in the slot's first field, then nulls that field, so a second call
    /// finds zero and does nothing. For example, a slot holding 0x1000 leads to gcrxRelease(0x1000)
    /// and a slot of 0, and the next call skips the release.
    /// </summary>
    internal static void ReleaseStandardLightHandle(SlotRecord136* a)
    {
        ulong dummy;
        // The stored pointer is read as an unsigned integer, both for the zero test and for the
        // value passed to gcrxRelease.
        dummy = (ulong)(*(void**)a);
        if (dummy != 0)
        {
            // The release runs before the field is cleared so the pointer is still available for
            // the call. Clearing it afterwards keeps a later call from releasing the same object
            // again.
            gcrxRelease(dummy);
            *(void**)a = null;
        }
    }
    /// <summary>
    /// Same logic as ReleaseStandardLightHandle: release when nonzero, then null the slot's first
    /// field.
    /// </summary>
    internal static void ReleaseStandardLightHandleCopy(SlotRecord136* a)
    {
        ulong dummy;
        dummy = (ulong)(*(void**)a);
        if (dummy != 0)
        {
            gcrxRelease(dummy);
            *(void**)a = null;
        }
    }
    /// <summary>
    /// Views the slot as a base object pointer and the new object as an RX object, passes both to
    /// adgx, and returns the slot so assignments can be chained.
    /// </summary>
    internal static SlotRecord136* AssignStandardLight(SlotRecord136* a, GcGiStandardLightTraits* pObject, GcRxObjMod _unnamed001) { adgx(((GcBaseObjectPtr*)(a)), ((GcRxObject*)(pObject))); return a; }
    /// <summary>
    /// Copy helper with the same checks, error codes and memmove step as the other CheckedCopy
    /// routines.
    /// </summary>
    internal static int CheckedCopyStandardLightTraits(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    /// <summary>
    /// Reinterprets the slot's first field as a sub-entity traits pointer without checking it, so a
    /// cleared slot yields null.
    /// </summary>
    internal static OdMgSubEntityTraits* GetSubEntityTraitsPointer(SubEntityTraitsPtrHandle* a) { return (OdMgSubEntityTraits*)(*(void**)a); }
    /// <summary>
    /// Releases through gcrxRelease only when the stored pointer is nonzero, then zeroes it, so
    /// repeated calls are harmless.
    /// </summary>
    internal static void ReleaseSubEntityTraitsHandle(SubEntityTraitsPtrHandle* a) { ulong dummy; dummy = (ulong)(*(void**)a); if (dummy != 0) { gcrxRelease(dummy); *(void**)a = null; } }
    /// <summary>
    /// Treats the slot's first field as the integer form of a GCHandle, rebuilds the handle and
    /// returns its target cast to SubEntityTraits. The slot must come from AllocGcHandle and must
    /// not have been freed yet. Before any SetSubEntityTraits call the target is null, so null is
    /// returned.
    /// </summary>
    [SecuritySafeCritical]
    internal static SubEntityTraits GetSubEntityTraits(GcHandleHolder2* a) { GCHandle h = (GCHandle)(new IntPtr(*(void**)a)); return (SubEntityTraits)(h.Target); }
    /// <summary>
    /// Replaces the target of the existing handle in place. The value in the slot stays the same
    /// and no new handle is allocated. The slot is returned for chaining.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static GcHandleHolder2* SetSubEntityTraits(GcHandleHolder2* a, SubEntityTraits t) { GCHandle h = (GCHandle)(new IntPtr(*(void**)a)); h.Target = (object)(t); return a; }
    /// <summary>
    /// Same body as ReleaseSubEntityTraitsHandle: release if nonzero, then null the first field.
    /// </summary>
    internal static void ReleaseSubEntityTraitsPointer(SubEntityTraitsPtrHandle* a) { ulong dummy; dummy = (ulong)(*(void**)a); if (dummy != 0) { gcrxRelease(dummy); *(void**)a = null; } }
    /// <summary>
    /// Passes the slot and the new object to adgx in the same way as AssignStandardLight and
    /// returns the slot.
    /// </summary>
    internal static SubEntityTraitsPtrHandle* AssignSubEntityTraits(SubEntityTraitsPtrHandle* a, OdMgSubEntityTraits* pObject, GcRxObjMod _unnamed001) { adgx(((GcBaseObjectPtr*)(a)), ((GcRxObject*)(pObject))); return a; }
    /// <summary>
    /// GCHandle.Free gives up the handle so its target may be collected, and the slot is zeroed
    /// afterwards. A second call on the zeroed slot fails, because a zero value cannot be turned
    /// back into a GCHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeGcHandle(GcHandleHolder2* a) { GCHandle h = (GCHandle)(new IntPtr(*(void**)a)); h.Free(); *(void**)a = null; }
    /// <summary>
    /// Allocates a normal handle with no target and stores its integer form in the slot,
    /// overwriting what was there. It must run once per slot, before SetSubEntityTraits or
    /// GetSubEntityTraits, and be paired with a later FreeGcHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static GcHandleHolder2* AllocGcHandle(GcHandleHolder2* a) { IntPtr value; value = (IntPtr)(GCHandle.Alloc(null)); *(void**)a = (void*)(value); return a; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDbContextEnabled(GcGiContextForDbDatabase* a) { return false; }
    /// <summary>
    /// Unlike the slot helpers, which read the first field, this casts the handle pointer itself to
    /// the database context and passes it to akvz.
    /// </summary>
    internal static void ReleaseDbContext(DbContextHandle* a) { akvz((GcGiContextForDbDatabase*)(a)); }
    /// <summary>
    /// Database-context copy. A null destination is reported before a null source, so a 4-byte
    /// request with both pointers null gives one handler call and a result of 22.
    /// </summary>
    internal static int CheckedCopyDbContext(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
    /// <summary>
    /// Behaves the same as CheckedCopyDbContext, so the same inputs produce the same result and the
    /// same errno from either method.
    /// </summary>
    internal static int CheckedCopyDbContextBuffer(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
}
