/*
 * Connects native graphics objects and managed objects through 64-bit slots, and provides checked
 * byte-copy helpers. A handle slot stores the integer value of a GCHandle. The expected order is
 * Alloc (empty target), then set Target, then read Target, then Free, which zeroes the slot. A
 * pointer slot stores a native object pointer. It is read directly, passed to adgx on assignment,
 * and released through gcrxRelease only when nonzero. Many traits accessors for glyphs, render
 * settings, backgrounds and materials ignore their inputs and return fixed false, zero or null
 * values.
 */
using Solvania.Renvevel.GraphicsInterface;
using Valrolio.Quavirel.GraphicsInterface;
using GcGiMaterialTraits = Solvania.Renvevel.GraphicsInterface;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1 {

    /// <summary>
    /// Reads the slot at a as a handle value, rebuilds the GCHandle and replaces its Target with t,
    /// so t stays reachable through the same slot. The slot value does not change. It must come
    /// from AllocDrawableTraitsHandle and must not have been freed. Returns a so calls can be
    /// chained.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static DrawableTraitsHandle* AssignDrawableTraits( DrawableTraitsHandle* a, DrawableTraits t) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        invoker.Target = t;
        return a;
    }

    /// <summary>
    /// Treats the first 8 bytes at a as a native pointer. When nonzero, it releases the pointer and
    /// writes 0 back, so a second call sees 0 and does nothing.
    /// </summary>
    internal static void ReleaseDrawableTraitsPtr( DrawableTraitsPtr* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Passes the slot (as GcBaseObjectPtr) and the new object (as GcRxObject) to adgx. The mod
    /// argument is not forwarded.
    /// </summary>
    internal static DrawableTraitsPtr* AssignDrawableTraitsPtr( DrawableTraitsPtr* a, OdMgDrawableTraits* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the slot and frees it. It then zeroes the slot so the freed
    /// handle value is not read again. Pair one call with each AllocDrawableTraitsHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeDrawableTraitsHandle( DrawableTraitsHandle* a) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        invoker.Free();
        *(long*)a = 0;
    }

    /// <summary>
    /// Allocates a GCHandle whose target starts as null and stores its integer value in the first 8
    /// bytes at a. AssignDrawableTraits attaches the object later. The handle stays allocated until
    /// FreeDrawableTraitsHandle runs.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static DrawableTraitsHandle* AllocDrawableTraitsHandle( DrawableTraitsHandle* a) {
        IntPtr intPtr;
        #pragma warning disable CA1416, CA1416
        intPtr = (IntPtr)GCHandle.Alloc((object) null);
        #pragma warning restore CA1416
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    /// <summary>
    /// Checks the inputs in a fixed order and then copies _SourceSize bytes with memmove, returning
    /// 0. A zero size returns 0 before any pointer check, so null pointers pass in that case. A
    /// null destination, then a null source, returns 22. A destination smaller than the source
    /// returns 34. For example, sizes 16 and 16 copy 16 bytes, while 8 and 12 return 34 and copy
    /// nothing.
    /// </summary>
    internal static int CopyBufferChecked( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            // errno is set before this call. The error code is returned only if control comes back
            // here.
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        // memmove keeps the result correct even when the two ranges overlap.
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Uses the same check order and codes as CopyBufferChecked. A destination size of 0 with a
    /// source size of 1 returns 34.
    /// </summary>
    internal static int CopyBufferGuarded( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Reinterprets the slot's stored value as the face-style pointer without changing ownership.
    /// After a release it yields null.
    /// </summary>
    internal static GcGiFaceStyle* GetFaceStylePtr( SlotRecord116* a) {
        return (GcGiFaceStyle*)*(long*)a;
    }

    /// <summary>
    /// Zeroes the slot after releasing, so the matching release below is harmless if it runs
    /// afterwards.
    /// </summary>
    internal static void ReleaseFaceStylePtr( SlotRecord116* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Same body as ReleaseFaceStylePtr. A zero slot skips gcrxRelease.
    /// </summary>
    internal static void ReleaseFaceStyleRef( SlotRecord116* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// The new face style goes through adgx. mod is ignored, and the slot address is returned.
    /// </summary>
    internal static SlotRecord116* AssignFaceStylePtr( SlotRecord116* a, GcGiFaceStyle* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Returns true without reading the device context or the rectangle.
    /// </summary>
    internal static bool SupportsGdiDraw( GcMgdGiGdiDrawObjectImpl* a,  HDC__* hDC,  int x,  int y,  int w,  int h) {
        return true;
    }

    /// <summary>
    /// Returns 0 for any object.
    /// </summary>
    internal static int GetGdiDrawFlags( GcMgdGiGdiDrawObjectImpl* a) {
        return 0;
    }

    /// <summary>
    /// Returns a count of 0 regardless of state.
    /// </summary>
    internal static int GetGdiDrawCount( GcMgdGiGdiDrawObjectImpl* a) {
        return 0;
    }

    internal static void ResetGdiDraw( GcMgdGiGdiDrawObjectImpl* a) { 
    }

    internal static void FlushGdiDraw( GcMgdGiGdiDrawObjectImpl* a) { }

    /// <summary>
    /// Passes a, viewed as GcGiGdiDrawObject, to aksh. Among the GDI-draw members here, only this
    /// one calls out.
    /// </summary>
    internal static void ReleaseGdiDrawObject( GcMgdGiGdiDrawObjectImpl* a) { 
        aksh((GcGiGdiDrawObject*)a);
    }

    /// <summary>
    /// The flag value is discarded. GetRenderFlagOne returns false whatever was passed here.
    /// </summary>
    internal static void SetRenderFlagOne( GcMgdGiRenderSettingsTraitsImpl* a, bool enabled) { }

    internal static bool GetRenderFlagOne( GcMgdGiRenderSettingsTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// Discards enabled. A later GetRenderFlagTwo still returns false.
    /// </summary>
    internal static void SetRenderFlagTwo( GcMgdGiRenderSettingsTraitsImpl* a, bool enabled) { }

    internal static bool GetRenderFlagTwo( GcMgdGiRenderSettingsTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// The third setter does not store its argument either.
    /// </summary>
    internal static void SetRenderFlagThree( GcMgdGiRenderSettingsTraitsImpl* a, bool enabled) { }

    internal static bool GetRenderFlagThree( GcMgdGiRenderSettingsTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// Same pattern as the other setters: nothing is kept.
    /// </summary>
    internal static void SetRenderFlagFour( GcMgdGiRenderSettingsTraitsImpl* a, bool enabled) { }

    internal static bool GetRenderFlagFour( GcMgdGiRenderSettingsTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// enabled is ignored. GetRenderFlagFive returns false.
    /// </summary>
    internal static void SetRenderFlagFive( GcMgdGiRenderSettingsTraitsImpl* a, bool enabled) { }

    internal static bool GetRenderFlagFive( GcMgdGiRenderSettingsTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// scaleFactor is not stored. For example, setting 2.5 and then calling GetRenderScaleFactor
    /// gives 0.
    /// </summary>
    internal static void SetRenderScaleFactor( GcMgdGiRenderSettingsTraitsImpl* a, double scaleFactor) { }

    internal static double GetRenderScaleFactor( GcMgdGiRenderSettingsTraitsImpl* a) {
        return 0;
    }

    /// <summary>
    /// Passes a to aksp as GcGiRenderSettingsTraits.
    /// </summary>
    internal static void ReleaseRenderSettings( GcMgdGiRenderSettingsTraitsImpl* a) { 
        aksp((GcGiRenderSettingsTraits*)a);
    }

    /// <summary>
    /// Performs zero-size, null-destination, null-source and size checks in that order before the
    /// memmove.
    /// </summary>
    internal static int CopyBufferValidated( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Equal sizes pass the size check, because only a strictly smaller destination returns 34.
    /// </summary>
    internal static int CopyBufferSecure( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Reports false for any glyph.
    /// </summary>
    internal static bool IsGlyphDisabled( GcGiGlyph* a) {
        return false;
    }

    /// <summary>
    /// Writes 0 into the first 8 bytes of b and returns b, so the caller's id is overwritten rather
    /// than left unchanged.
    /// </summary>
    internal static GcDbObjectId* GetGlyphObjectId( GcGiGlyph* a, GcDbObjectId* b) {
        *(long*)b = 0;
        return b;
    }

    /// <summary>
    /// Returns 0 and leaves traits unread.
    /// </summary>
    internal static uint GetGlyphTraitsFlags( GcGiGlyph* a,  GcGiDrawableTraits* traits) {
        return 0;
    }

    /// <summary>
    /// Returns false without drawing through worldDraw.
    /// </summary>
    internal static bool TryWorldDrawGlyph( GcGiGlyph* a,  GcGiWorldDraw* worldDraw) {
        return false;
    }

    internal static bool IsMgGlyphVisible(Glyph2* a) {
        return false;
    }

    /// <summary>
    /// Overwrites the caller's id storage with 0.
    /// </summary>
    internal static GcDbObjectId* GetMgGlyphObjectId(Glyph2* a, GcDbObjectId* b) {
        *(long*)b = 0;
        return b;
    }

    /// <summary>
    /// No stub is available from this method; it returns null.
    /// </summary>
    internal static GcDbStub* GetMgGlyphStub(Glyph2* a) {
        return null;
    }

    /// <summary>
    /// pGsNode is not stored. GetMgGlyphGsNode returns null afterwards.
    /// </summary>
    internal static void SetMgGlyphGsNode(Glyph2* a, GcGsNodeEx* pGsNode) {
    }

    internal static GcGsNodeEx* GetMgGlyphGsNode(Glyph2* a) {
        return null;
    }

    /// <summary>
    /// Reads the glyph pointer from the slot and leaves the reference count untouched.
    /// </summary>
    internal static Glyph2* GetGlyphPtr( GlyphPtr* a) {
        return (Glyph2*)*(long*)a;
    }

    /// <summary>
    /// Releases the native glyph only when the slot is nonzero, then clears it.
    /// </summary>
    internal static void ReleaseGlyphPtr( GlyphPtr* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Rebuilds the GCHandle from the slot and casts its Target to Glyph. The slot must hold a live
    /// handle from AllocGlyphHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static Glyph GetManagedGlyph( GlyphHandle* a) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        return (Glyph)invoker.Target;
    }

    /// <summary>
    /// Retargets the existing handle to t. The slot still holds the same handle value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static GlyphHandle* SetManagedGlyph( GlyphHandle* a, Glyph t) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        invoker.Target = t;
        return a;
    }

    /// <summary>
    /// Same body as ReleaseGlyphPtr, so calling either one after the other releases only once.
    /// </summary>
    internal static void ReleaseGlyphRef( GlyphPtr* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Forwards the slot and the glyph to adgx. mod is unused.
    /// </summary>
    internal static GlyphPtr* AssignGlyphPtr( GlyphPtr* a, Glyph2* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Passes the glyph, viewed as GcGiDrawable, to akrp.
    /// </summary>
    internal static void ReleaseGlyphDrawable( GcGiGlyph* a) {
        akrp((GcGiDrawable*)a);
    }

    /// <summary>
    /// Frees the glyph handle and then zeroes the slot, so the freed handle value is not reused.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeGlyphHandle( GlyphHandle* a) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        invoker.Free();
        *(long*)a = 0;
    }

    /// <summary>
    /// Creates the glyph handle with a null target. SetManagedGlyph fills it in, and
    /// FreeGlyphHandle must run later.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static GlyphHandle* AllocGlyphHandle( GlyphHandle* a) {
        IntPtr intPtr;
        #pragma warning disable CA1416, CA1416
        intPtr = (IntPtr)GCHandle.Alloc((object) null);
        #pragma warning restore CA1416
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    /// <summary>
    /// A null source with a nonzero size returns 22 before the size comparison is reached.
    /// </summary>
    internal static int CopyBufferVerified( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Returns the stored gradient traits pointer as is.
    /// </summary>
    internal static GcGiGradientBackgroundTraits* GetGradientBackgroundTraits( SlotRecord118* a) {
        return (GcGiGradientBackgroundTraits*)*(long*)a;
    }

    /// <summary>
    /// The nonzero test guards gcrxRelease, and zeroing afterwards makes repeated calls harmless.
    /// </summary>
    internal static void ReleaseGradientBackgroundPtr( SlotRecord118* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Same body as ReleaseGradientBackgroundPtr.
    /// </summary>
    internal static void ReleaseGradientBackgroundRef( SlotRecord118* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Assignment is delegated to adgx. mod is dropped.
    /// </summary>
    internal static SlotRecord118* AssignGradientBackgroundPtr( SlotRecord118* a, GcGiGradientBackgroundTraits* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// With a null destination and a zero size, the result is 0, because the size test comes first.
    /// </summary>
    internal static int CopyBufferAudited( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// On any failure nothing is copied and errno matches the return value.
    /// </summary>
    internal static int CopyBufferHardened( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Reads the ground-plane traits pointer from the slot.
    /// </summary>
    internal static GcGiGroundPlaneBackgroundTraits* GetGroundPlaneTraits( SlotRecord120* a) {
        return (GcGiGroundPlaneBackgroundTraits*)*(long*)a;
    }

    /// <summary>
    /// Releases and clears the slot only when it is nonzero.
    /// </summary>
    internal static void ReleaseGroundPlanePtr( SlotRecord120* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Same body as ReleaseGroundPlanePtr.
    /// </summary>
    internal static void ReleaseGroundPlaneRef( SlotRecord120* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Passes the new ground-plane object to adgx. mod has no effect.
    /// </summary>
    internal static SlotRecord120* AssignGroundPlanePtr( SlotRecord120* a, GcGiGroundPlaneBackgroundTraits* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// For example, a destination of 64 bytes and a source of 64 bytes copy all 64 and return 0.
    /// </summary>
    internal static int CopyBufferStrict( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// bEnable is ignored. GetIblBackgroundEnabled returns false.
    /// </summary>
    internal static void SetIblBackgroundEnabled(GcGiIBLBackgroundTraitsImpl* a, bool bEnable) { }

    internal static bool GetIblBackgroundEnabled(GcGiIBLBackgroundTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// name is not read or stored.
    /// </summary>
    internal static void SetIblBackgroundName( GcGiIBLBackgroundTraitsImpl* a, GcString* name) { }

    /// <summary>
    /// rotation is discarded. The getter returns 0.
    /// </summary>
    internal static void SetIblBackgroundRotation( GcGiIBLBackgroundTraitsImpl* a,  double rotation) { }

    internal static double GetIblBackgroundRotation(GcGiIBLBackgroundTraitsImpl* a) {
        return 0;
    }

    /// <summary>
    /// bdisplay is discarded. GetIblBackgroundDisplay returns false.
    /// </summary>
    internal static void SetIblBackgroundDisplay(GcGiIBLBackgroundTraitsImpl* a, bool bdisplay) { }

    internal static bool GetIblBackgroundDisplay(GcGiIBLBackgroundTraitsImpl* a) {
        return false;
    }

    /// <summary>
    /// bg is passed by value and then ignored.
    /// </summary>
    internal static void SetIblBackgroundObjectId(GcGiIBLBackgroundTraitsImpl* a, GcDbObjectId bg) { }

    /// <summary>
    /// Fills b with 0 and returns it.
    /// </summary>
    internal static GcDbObjectId* GetIblBackgroundObjectId(GcGiIBLBackgroundTraitsImpl* a, GcDbObjectId* b) {
        *(long*)b = 0;
        return b;
    }

    /// <summary>
    /// Passes a to aktc as GcGiIBLBackgroundTraits.
    /// </summary>
    internal static void ReleaseIblBackgroundTraits(GcGiIBLBackgroundTraitsImpl* a) {
        aktc((GcGiIBLBackgroundTraits*)a);
    }

    /// <summary>
    /// Both pointers are checked only once the size is nonzero.
    /// </summary>
    internal static int CopyBufferSanitized( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Reads the image background traits pointer from the slot.
    /// </summary>
    internal static GcGiImageBackgroundTraits* GetImageBackgroundTraits( SlotRecord121* a) {
        return (GcGiImageBackgroundTraits*)*(long*)a;
    }

    /// <summary>
    /// Clears the slot after releasing, so a second call does nothing.
    /// </summary>
    internal static void ReleaseImageBackgroundPtr( SlotRecord121* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Same body as ReleaseImageBackgroundPtr.
    /// </summary>
    internal static void ReleaseImageBackgroundRef( SlotRecord121* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Routes assignment through adgx. mod is unused.
    /// </summary>
    internal static SlotRecord121* AssignImageBackgroundPtr( SlotRecord121* a, GcGiImageBackgroundTraits* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Returns 34 whenever _DestinationSize is below _SourceSize, for example 3 against 4.
    /// </summary>
    internal static int CopyBufferBounded( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Reads the first 8 bytes of the image object as the pixel buffer pointer. There is no null or
    /// size check.
    /// </summary>
    internal static PixelBgra32* GetImagePixelBuffer( GcGiImageBGRA32* a) {
        return (PixelBgra32*)*(long*)a;
    }

    /// <summary>
    /// Uses the same error codes as the other copy helpers: 22 for null pointers, 34 for a short
    /// destination.
    /// </summary>
    internal static int CopyBufferFenced( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Returns the light traits pointer held in the slot.
    /// </summary>
    internal static OdMgLightTraits* GetLightTraitsPtr( LightTraitsPtr* a) {
        return (OdMgLightTraits*)*(long*)a;
    }

    /// <summary>
    /// Releases the native light traits when the slot is nonzero, then writes 0.
    /// </summary>
    internal static void ReleaseLightTraitsPtr( LightTraitsPtr* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Casts the handle's Target to LightTraits. The handle must be live.
    /// </summary>
    [SecuritySafeCritical]
    internal static LightTraits GetManagedLightTraits( LightTraitsHandle* a) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        return (LightTraits)invoker.Target;
    }

    /// <summary>
    /// Replaces the Target of the light handle with t. The slot value is unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static LightTraitsHandle* SetManagedLightTraits( LightTraitsHandle* a, LightTraits t) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        invoker.Target = t;
        return a;
    }

    /// <summary>
    /// Same body as ReleaseLightTraitsPtr.
    /// </summary>
    internal static void ReleaseLightTraitsRef( LightTraitsPtr* a) {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0) {
            gcrxRelease(ptr);
            *(long*)a = 0;
        }
    }

    /// <summary>
    /// Assigns through adgx. mod is not used.
    /// </summary>
    internal static LightTraitsPtr* AssignLightTraitsPtr( LightTraitsPtr* a, OdMgLightTraits* pObject, GcRxObjMod mod) {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Frees the light handle, then zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeLightTraitsHandle( LightTraitsHandle* a) {
        IntPtr ptr = new System.IntPtr(*(long*)a);
        GCHandle invoker = (GCHandle)ptr;
        invoker.Free();
        *(long*)a = 0;
    }

    /// <summary>
    /// Allocates an empty handle for later use by SetManagedLightTraits.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static LightTraitsHandle* AllocLightTraitsHandle( LightTraitsHandle* a) {
        IntPtr intPtr;
        #pragma warning disable CA1416, CA1416
        intPtr = (IntPtr)GCHandle.Alloc((object) null);
        #pragma warning restore CA1416
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    /// <summary>
    /// Follows the shared check sequence, then calls memmove.
    /// </summary>
    internal static int CopyBufferGuardedTwo( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Calls abqi with 0, then calls delete on the block only when bit 0 of flags is set. Either
    /// way it returns the same address. With flags 0 the memory stays in place; with flags 1 it is
    /// deleted.
    /// </summary>
    internal static void* DestroyLineTypeArray(NativeBlock081* a, uint flags) {
        abqi(a, 0);
        if ((flags & 1) != 0) {
            delete(a, 24);
        }
        return a;
    }

    /// <summary>
    /// Runs only the abqi step of DestroyLineTypeArray and never deletes the block.
    /// </summary>
    internal static void ClearLineTypeArray(NativeBlock081* a) {
        abqi(a, 0);
    }

    /// <summary>
    /// Adds index times 4 bytes to the base pointer stored in the block. For example, base 0x1000
    /// and index 3 give 0x100C. index is not bounds-checked, so the caller must keep it inside the
    /// array.
    /// </summary>
    internal static GcGiEdgeStyle.LineType* GetLineTypeAt( NativeBlock081* a,  int index) {
        return (GcGiEdgeStyle.LineType*)(index * 4L + *(long*)a);
    }

    /// <summary>
    /// Delegates the store to abqf and returns its result.
    /// </summary>
    internal static NativeBlock081* SetLineTypeAt( NativeBlock081* a,  int index,  GcGiEdgeStyle.LineType* value) {
        return abqf(a, index, value);
    }

    /// <summary>
    /// Calls abqc with 0 and returns a for chaining.
    /// </summary>
    internal static NativeBlock081* ResetLineTypeArray(NativeBlock081* a) {
        abqc(a, 0);
        return a;
    }

    /// <summary>
    /// Converts the counts to bytes at 4 per element. For example, nBufLen 10 and nCount 3 give a
    /// 40-byte destination and a 12-byte copy. When both ranges share one buffer, the copy goes
    /// through CopyBufferOverlapping; otherwise it goes through abqo. A zero nCount copies nothing.
    /// </summary>
    internal static void CopyLineTypes( GcGiEdgeStyle.LineType* pDest,  ulong nBufLen,  GcGiEdgeStyle.LineType* pSource,  ulong nCount, bool bSameBuffer) {
        if (nCount > 0) {
            if (bSameBuffer) {
                CopyBufferOverlapping(pDest, nBufLen * 4, pSource, nCount * 4);
            } else {
                abqo(pDest, nBufLen * 4, pSource, nCount * 4);
            }
        }
    }

    /// <summary>
    /// Takes the CopyLineTypes inputs in a different order and does nothing.
    /// </summary>
    internal static void CopyLineTypesNoop(bool bSameBuffer, GcGiEdgeStyle.LineType* pDest, ulong nBufLen,  GcGiEdgeStyle.LineType* pSource, ulong nCount) { }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static GcGiEdgeStyle.LineType* ToLineTypePointer(GcGiEdgeStyle.LineType* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Serves CopyLineTypes when source and destination share a buffer. memmove keeps overlapping
    /// ranges intact. Its return value is discarded by that caller.
    /// </summary>
    internal static int CopyBufferOverlapping( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// A zero-length request succeeds even when both pointers are null.
    /// </summary>
    internal static int CopyBufferChecked2( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The size check compares byte counts, not element counts.
    /// </summary>
    internal static int CopyBufferChecked3( void* _Destination,  ulong _DestinationSize,  void* _Source,  ulong _SourceSize) {
        if (_SourceSize == 0) { return 0; };
        if (_Destination == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        };
        if (_Source == null) {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize) {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// This and every material setter below have empty bodies, so none of their arguments are
    /// stored.
    /// </summary>
    internal static void SetMaterialColor(GcGiMaterialTraitsImpl* a,  GcGiMaterialColor* color) { }

    internal static void SetMaterialColorMap(GcGiMaterialTraitsImpl* a,  GcGiMaterialColor* color,  GcGiMaterialMap* map) { }

    internal static void SetMaterialColorMapGloss(GcGiMaterialTraitsImpl* a,  GcGiMaterialColor* color,  GcGiMaterialMap* map,  double dGloss) { }

    internal static void SetMaterialMap(GcGiMaterialTraitsImpl* a, GcGiMaterialMap* map) { }

    internal static void SetMaterialPercentage(GcGiMaterialTraitsImpl* a,  double dPercentage, GcGiMaterialMap* map) { }

    internal static void SetMaterialTextureMap(GcGiMaterialTraitsImpl* a, GcGiMaterialMap* map) { }

    internal static void SetMaterialIndex(GcGiMaterialTraitsImpl* a,  double dIndex,  GcGiMaterialMap* map) { }

    internal static void SetMaterialRoughness(GcGiMaterialTraitsImpl* a,  double value) { }

    internal static void SetMaterialMetalness(GcGiMaterialTraitsImpl* a,  double value) { }

    internal static void SetMaterialOpacity(GcGiMaterialTraitsImpl* a,  double value) { }

    /// <summary>
    /// model is discarded like the other material inputs.
    /// </summary>
    internal static void SetMaterialIlluminationModel(GcGiMaterialTraitsImpl* a,  GcGiMaterialTraits.IlluminationModel model) { }

    internal static void SetMaterialChannelFlags(GcGiMaterialTraitsImpl* a,  GcGiMaterialTraits.ChannelFlags flags) { }

    internal static void SetMaterialMode(GcGiMaterialTraitsImpl* a,  GcGiMaterialTraits.Mode value) { }

    internal static void SetMaterialAmbientColor(GcGiMaterialTraitsImpl* a, GcGiMaterialColor* color) { }

    internal static void SetMaterialDiffuseColor(GcGiMaterialTraitsImpl* a,  GcGiMaterialColor* color,  GcGiMaterialMap* map) { }

    /// <summary>
    /// dGloss is a pointer, but it is neither read nor written.
    /// </summary>
    internal static void SetMaterialSpecularColor(GcGiMaterialTraitsImpl* a,  GcGiMaterialColor* color,  GcGiMaterialMap* map,  double* dGloss) { }

    internal static void SetMaterialBumpMap(GcGiMaterialTraitsImpl* a, GcGiMaterialMap* map) { }

    /// <summary>
    /// dPercentage and map are both ignored.
    /// </summary>
    internal static void SetMaterialTransparencyMap(GcGiMaterialTraitsImpl* a,  double* dPercentage, GcGiMaterialMap* map) { }

    internal static void SetMaterialReflectionMap(GcGiMaterialTraitsImpl* a, GcGiMaterialMap* map) { }
}
