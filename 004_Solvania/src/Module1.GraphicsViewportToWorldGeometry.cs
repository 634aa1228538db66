/*
 * Gives managed code small unsafe accessors over native structures whose first eight bytes hold a
 * single pointer or handle. Reader methods reinterpret that slot as a typed pointer. Release
 * methods pass a nonzero slot to gcrxRelease and then zero it. Assign methods hand the slot and a
 * new object to adgx, and some then call gcrxAddRef. GCHandle helpers keep a handle's IntPtr in
 * the slot: allocate it with a null target first, then set or read the target, and free it last,
 * which zeroes the slot. Bounds-checked copies validate their arguments before memmove, and the
 * dash-line methods forward a cast block to native routines.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Solvania.Renvevel.GraphicsInterface;
using GcGiWebLightTraits = Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

internal partial class Module1
{
    /// <summary>
    /// Returns 0 on success or an errno-style code. A zero source size returns 0 before any pointer
    /// is checked, so null pointers pass when nothing is copied. A null destination or source sets
    /// errno to 22 and returns 22. A destination smaller than the source sets errno to 34 and
    /// returns 34. Sizes are byte counts. Example: destination 8 and source 12 return 34 and copy
    /// nothing, while destination 16 and source 12 move 12 bytes through memmove, which permits
    /// overlapping ranges.
    /// </summary>
    internal unsafe static int CheckedMemoryCopyOne(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0ul)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        // Only the two byte counts are compared, so the caller must pass the real capacity of
        // _Destination; nothing else guards the write.
        if (_DestinationSize < _SourceSize)
        {
            *(_errno()) = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Returns a borrowed copy of the slot's pointer and leaves the slot as it is. A later release
    /// call on the same holder zeroes the slot but not this copy.
    /// </summary>
    internal unsafe static OdMgViewport* ReadViewportPointer(ViewportRefHolder* a)
    {
        return *((OdMgViewport**)a);
    }

    /// <summary>
    /// Reads the slot as a 64-bit value and leaves a zero slot alone. Otherwise it passes the value
    /// to gcrxRelease and clears the slot, so two calls on the same holder reach gcrxRelease only
    /// once.
    /// </summary>
    internal unsafe static void ReleaseViewportRef(ViewportRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            // Zeroing the slot after the call keeps later reads from returning the pointer that
            // was just passed to gcrxRelease.
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Rebuilds the GCHandle from the IntPtr kept in the slot and casts its Target to Viewport. The
    /// cast yields null while the handle still has the null target set by AllocViewportHandle, and
    /// it throws InvalidCastException if the target is another type.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Viewport GetViewportFromHandle(ViewportGCHandle* a)
    {
        // After FreeViewportHandle the slot is zero, and GCHandle.FromIntPtr throws
        // InvalidOperationException for IntPtr.Zero, so the handle must still be allocated here.
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        return (Viewport)handle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle instead of allocating a new one. The slot value
    /// stays the same, so every later GetViewportFromHandle on this slot sees t. Returns a so calls
    /// can be chained.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ViewportGCHandle* SetViewportInHandle(ViewportGCHandle* a, Viewport t)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Target = t;
        return a;
    }

    /// <summary>
    /// Takes the same steps as ReleaseViewportRef: it releases a nonzero slot once and clears it.
    /// </summary>
    internal unsafe static void ReleaseViewportRefAlt(ViewportRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Passes the holder, viewed as a GcBaseObjectPtr, and the object to adgx, then returns the
    /// holder. Unlike AssignDbPolylineRef, no gcrxAddRef call follows.
    /// </summary>
    internal unsafe static ViewportRefHolder* AssignViewportPointer(ViewportRefHolder* a, OdMgViewport* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Frees the handle so its target is no longer held by it, then zeroes the slot. Call it once
    /// for each AllocViewportHandle; after it runs, Get and Set on this slot fail in FromIntPtr.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeViewportHandle(ViewportGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Free();
        *((long*)a) = 0;
    }

    /// <summary>
    /// Allocates a GCHandle of the default Normal type with a null target and writes its IntPtr
    /// into the slot as a 64-bit value, overwriting what was there. SetViewportInHandle fills in
    /// the target later. Allocating over a slot that still holds a live handle leaves that earlier
    /// handle unfreed.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static ViewportGCHandle* AllocViewportHandle(ViewportGCHandle* a)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *((long*)a) = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Borrowed read of the first slot, as in ReadViewportPointer, typed as OdMgViewportDraw.
    /// </summary>
    internal unsafe static OdMgViewportDraw* ReadViewportDrawPointer(ViewportDrawRefHolder* a)
    {
        return *((OdMgViewportDraw**)a);
    }

    /// <summary>
    /// Releases a nonzero slot once through gcrxRelease and clears it, so a repeat call does
    /// nothing.
    /// </summary>
    internal unsafe static void ReleaseViewportDrawRef(ViewportDrawRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Turns the slot's IntPtr back into a GCHandle and casts its Target to CommonDraw. It returns
    /// null until SetCommonDrawInHandle stores a target, and the slot must not have been freed by
    /// FreeCommonDrawHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static CommonDraw GetCommonDrawFromHandle(CommonDrawGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        return (CommonDraw)handle.Target;
    }

    /// <summary>
    /// Changes only the target of the handle already in the slot; the slot value itself is
    /// unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static CommonDrawGCHandle* SetCommonDrawInHandle(CommonDrawGCHandle* a, CommonDraw t)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Target = t;
        return a;
    }

    /// <summary>
    /// Takes the same release-and-clear steps as ReleaseViewportDrawRef.
    /// </summary>
    internal unsafe static void ReleaseViewportDrawRefAlt(ViewportDrawRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Passes the holder and the object to adgx without a following gcrxAddRef, then returns the
    /// holder.
    /// </summary>
    internal unsafe static ViewportDrawRefHolder* AssignViewportDrawPointer(ViewportDrawRefHolder* a, OdMgViewportDraw* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Produces the same result as GetCommonDrawFromHandle for the same slot.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static CommonDraw GetCommonDrawTarget(CommonDrawGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        return (CommonDraw)handle.Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; any later read of this slot fails in FromIntPtr until
    /// AllocCommonDrawHandle runs again.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeCommonDrawHandle(CommonDrawGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Free();
        *((long*)a) = 0;
    }

    /// <summary>
    /// Stores a new handle with a null target in the slot. It must run before any Get or Set call
    /// on this slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static CommonDrawGCHandle* AllocCommonDrawHandle(CommonDrawGCHandle* a)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *((long*)a) = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Uses the same checks, return codes and memmove as CheckedMemoryCopyOne.
    /// </summary>
    internal unsafe static int CheckedMemoryCopyTwo(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0ul)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *(_errno()) = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Returns null when gcrxIsAddRef or gcrxIsRelease reports true for pClass. Only when both
    /// report false does it call adik with the object cast to GcRxObject, and it returns adik's
    /// result.
    /// </summary>
    internal unsafe static GcRxObject* QueryPolylineImplClass(OdGiPolylineImplForDbPolyline* a, GcRxClass* pClass)
    {
        if (!gcrxIsAddRef(pClass) && !gcrxIsRelease(pClass))
        {
            return adik((GcRxObject*)a, pClass);
        }

        return null;
    }

    /// <summary>
    /// Returns 0 for any a without reading it.
    /// </summary>
    internal unsafe static long GetPolylineImplNull(OdGiPolylineImplForDbPolyline* a)
    {
        return 0L;
    }

    /// <summary>
    /// Every call throws Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotSupportedInDwgApi
    /// before reading any argument, so callers must catch it or send metafiles elsewhere.
    /// </summary>
    internal unsafe static void ThrowMetafileDrawUnsupported(OdMgViewportGeometry* a, GcGePoint3d* origin, GcGeVector3d* u, GcGeVector3d* v, GcGiMetafile* pMetafile, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotSupportedInDwgApi);
    }

    internal unsafe static void DrawSelfGdiDrawableToGeometry(OdMgViewportGeometry* a, GcGePoint3d* origin, GcGeVector3d* u, GcGeVector3d* v, GcGiSelfGdiDrawable* pDrawable, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
    {
    }

    /// <summary>
    /// Borrowed read of the first slot, typed as OdMgViewportGeometry.
    /// </summary>
    internal unsafe static OdMgViewportGeometry* ReadViewportGeometryPointer(ViewportGeometryRefHolder* a)
    {
        return *((OdMgViewportGeometry**)a);
    }

    /// <summary>
    /// Releases a nonzero slot once and zeroes it.
    /// </summary>
    internal unsafe static void ReleaseViewportGeometryRef(ViewportGeometryRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Reinterprets the block as a ViewportDashTarget and returns akwz's result. It and the
    /// overload below differ only in which akwz overload they reach: one takes a multi-dash list,
    /// the other a count plus an array of dash lines.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessDashLine(NativeBlockA* a, GcGeMultiDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker)
    {
        return akwz((ViewportDashTarget*)a, dlList, pNormal, baseSubEntMarker);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessDashLineSegments(NativeBlockA* a, uint numSegs, GcGeDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker)
    {
        return akwz((ViewportDashTarget*)a, numSegs, dlList, pNormal, baseSubEntMarker);
    }

    /// <summary>
    /// Forwards the vertex count, vertex array, normal and base marker to akwx and returns its
    /// result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessVertexPolyline(NativeBlockA* a, uint numSegs, GcGePoint3d* vertexList, GcGeVector3d* pNormal, long baseSubEntMarker)
    {
        return akwx((ViewportDashTarget*)a, numSegs, vertexList, pNormal, baseSubEntMarker);
    }

    /// <summary>
    /// Same forwarding pattern, but to akwy with no normal vector.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessVertices(NativeBlockA* a, uint numVertices, GcGePoint3d* vertexList, long baseSubEntMarker)
    {
        return akwy((ViewportDashTarget*)a, numVertices, vertexList, baseSubEntMarker);
    }

    /// <summary>
    /// Both polyline-implementation readers return the same first-slot pointer without changing the
    /// holder.
    /// </summary>
    internal unsafe static OdGiPolylineImplForDbPolyline* ReadPolylineImplPointer(PolylineImplRefHolder* a)
    {
        return *((OdGiPolylineImplForDbPolyline**)a);
    }

    internal unsafe static OdGiPolylineImplForDbPolyline* ReadPolylineImplPointerCopy(PolylineImplRefHolder* a)
    {
        return *((OdGiPolylineImplForDbPolyline**)a);
    }

    /// <summary>
    /// Releases a nonzero slot once and zeroes it.
    /// </summary>
    internal unsafe static void ReleasePolylineImplRef(PolylineImplRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Casts the handle's target to Geometry. It yields null until SetGeometryInHandle runs, and it
    /// needs a slot that FreeGeometryHandle has not zeroed.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Geometry GetGeometryFromHandle(GeometryGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        return (Geometry)handle.Target;
    }

    /// <summary>
    /// Swaps the target inside the existing handle and keeps the slot value the same.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static GeometryGCHandle* SetGeometryInHandle(GeometryGCHandle* a, Geometry t)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Target = t;
        return a;
    }

    /// <summary>
    /// The three GcDbPolyline readers below and ReadDbPolylineHandle all return the identical
    /// first-slot value.
    /// </summary>
    internal unsafe static GcDbPolyline* ReadDbPolylinePointer(SlotRecord049* a)
    {
        return *((GcDbPolyline**)a);
    }

    internal unsafe static GcDbPolyline* ReadDbPolylinePointerCopy(SlotRecord049* a)
    {
        return *((GcDbPolyline**)a);
    }

    internal unsafe static GcDbPolyline* ReadDbPolylinePointerAlt(SlotRecord049* a)
    {
        return *((GcDbPolyline**)a);
    }

    /// <summary>
    /// Calls adgx with the object. Then, if the slot is nonzero, it calls gcrxAddRef on the value
    /// read from the slot after adgx, not on pObject, so whatever adgx left there gets the extra
    /// call. A zero slot after adgx skips gcrxAddRef.
    /// </summary>
    internal unsafe static SlotRecord049* AssignDbPolylineRef(SlotRecord049* a, GcDbPolyline* pObject)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxAddRef(ptr);
        }

        return a;
    }

    /// <summary>
    /// Borrowed read of the first slot, typed as GcGiRasterImage.
    /// </summary>
    internal unsafe static GcGiRasterImage* ReadRasterImagePointer(SlotRecord132* a)
    {
        return *((GcGiRasterImage**)a);
    }

    /// <summary>
    /// Takes the same release-and-clear steps as ReleaseViewportGeometryRef.
    /// </summary>
    internal unsafe static void ReleaseViewportGeometryLink(ViewportGeometryRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Passes the holder and the object to adgx with no following gcrxAddRef.
    /// </summary>
    internal unsafe static ViewportGeometryRefHolder* AssignViewportGeometryPointer(ViewportGeometryRefHolder* a, OdMgViewportGeometry* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Releases a nonzero slot once and zeroes it.
    /// </summary>
    internal unsafe static void ReleasePolylineImplLink(PolylineImplRefHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Passes the holder and the object to adgx with no following gcrxAddRef.
    /// </summary>
    internal unsafe static PolylineImplRefHolder* AssignPolylineImplPointer(PolylineImplRefHolder* a, OdGiPolylineImplForDbPolyline* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Returns the same result as GetGeometryFromHandle for the same slot.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Geometry GetGeometryTarget(GeometryGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        return (Geometry)handle.Target;
    }

    internal unsafe static GcDbPolyline* ReadDbPolylineHandle(SlotRecord049* a)
    {
        return *((GcDbPolyline**)a);
    }

    /// <summary>
    /// Calls the one-argument adgx on the slot first. It then passes the slot and the first eight
    /// bytes of pObject, read as a long, to acfy. pObject itself is not written.
    /// </summary>
    internal unsafe static SlotRecord049* AssignDbPolylineFromObjectPtr(SlotRecord049* a, GcRxObjectPtr* pObject)
    {
        adgx((GcBaseObjectPtr*)a);
        acfy(a, *((long*)pObject));
        return a;
    }

    /// <summary>
    /// Calls gcrxAddRef on a nonzero slot and, unlike the release helpers, leaves the slot value in
    /// place. A zero slot is skipped.
    /// </summary>
    internal unsafe static void AddRefDbPolylineLink(SlotRecord049* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxAddRef(ptr);
        }
    }

    /// <summary>
    /// Casts the record to OdGiPolylineImplForDbPolyline and hands it to acdg. No memory is freed
    /// in this method.
    /// </summary>
    internal unsafe static void DisposePolylineImpl(NativeRecord32* a)
    {
        acdg((OdGiPolylineImplForDbPolyline*)a);
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; after this, Get and Set on the slot fail until
    /// AllocGeometryHandle runs again.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGeometryHandle(GeometryGCHandle* a)
    {
        IntPtr handlePointer = new IntPtr(*((long*)a));
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Free();
        *((long*)a) = 0;
    }

    /// <summary>
    /// Writes a new handle with a null target into the slot. It must run before SetGeometryInHandle
    /// or GetGeometryFromHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static GeometryGCHandle* AllocGeometryHandle(GeometryGCHandle* a)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *((long*)a) = value.ToInt64();
        return a;
    }

    /// <summary>
    /// Each reader from here to ReadVector3dPointer returns the first eight bytes of its block as a
    /// typed pointer, with no null check on a.
    /// </summary>
    internal unsafe static GcDbObjectId* ReadDbObjectIdPointer(NativeBlock031* a)
    {
        return *((GcDbObjectId**)a);
    }

    internal unsafe static GcGePoint3d* ReadPoint3dPointer(NativeBlock047* a)
    {
        return *((GcGePoint3d**)a);
    }

    internal unsafe static long* ReadLongPointer(NativeBlock078* a)
    {
        return *((long**)a);
    }

    internal unsafe static GcGeVector3d* ReadVector3dPointer(Vector3dHolder* a)
    {
        return *((GcGeVector3d**)a);
    }

    /// <summary>
    /// Passes the block and 0 to achb. ReadUshortPointer reads the same block's first slot, so
    /// after this call it returns whatever achb left there.
    /// </summary>
    internal unsafe static void ResetBufferZero(NativeBlock090* a)
    {
        achb(a, 0);
    }

    internal unsafe static ushort* ReadUshortPointer(NativeBlock090* a)
    {
        return *((ushort**)a);
    }

    internal unsafe static GcCmEntityColor* ReadEntityColorPointer(NativeBlock004* a)
    {
        return *((GcCmEntityColor**)a);
    }

    /// <summary>
    /// Passes the block and 0 to achd. ReadTransparencyPointer afterwards reads the slot as achd
    /// left it.
    /// </summary>
    internal unsafe static void ResetTransparencyBuffer(NativeBlock005* a)
    {
        achd(a, 0);
    }

    internal unsafe static GcCmTransparency* ReadTransparencyPointer(NativeBlock005* a)
    {
        return *((GcCmTransparency**)a);
    }

    /// <summary>
    /// Passes the block and 0 to achf before any read through ReadMapperPointer.
    /// </summary>
    internal unsafe static void ResetMapperBuffer(NativeBlock055* a)
    {
        achf(a, 0);
    }

    internal unsafe static GcGiMapper* ReadMapperPointer(NativeBlock055* a)
    {
        return *((GcGiMapper**)a);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static long* IdentityLongPointer(long* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs aedx on the object first. Then it frees 4 bytes with delete only when bit 0 of flags is
    /// set, and the other bits have no effect. Example: flags 1 or 3 delete the memory, while flags
    /// 0 or 2 keep it. The pointer a is returned in every case, so after a delete it must not be
    /// dereferenced.
    /// </summary>
    internal unsafe static void* ReleaseTransparencyBuffer(GcCmTransparency* a, uint flags)
    {
        aedx(a);
        if ((flags & 1) != 0)
        {
            delete((void*)a, 4ul);
        }
        return (void*)a;
    }

    /// <summary>
    /// Counts are in 4-byte elements and are scaled to bytes before copying: nBufLen 10 and nCount
    /// 3 become a 40-byte capacity and a 12-byte copy. A zero count copies nothing. bSameBuffer
    /// selects CheckedMemoryCopyThree, whose memmove handles overlap; otherwise acif receives the
    /// same byte counts.
    /// </summary>
    internal unsafe static void CopyTransparencyBuffer(GcCmTransparency* pDest, ulong nBufLen, GcCmTransparency* pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                CheckedMemoryCopyThree(pDest, nBufLen * 4, pSource, nCount * 4);
            }
            else
            {
                acif(pDest, nBufLen * 4, pSource, nCount * 4);
            }
        }
    }

    /// <summary>
    /// Works like CopyTransparencyBuffer with 2-byte elements: nBufLen 8 and nCount 5 give a
    /// 16-byte capacity and a 10-byte copy.
    /// </summary>
    internal unsafe static void CopyUshortBuffer(ushort* pDest, ulong nBufLen, ushort* pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                CheckedMemoryCopyThree(pDest, nBufLen * 2, pSource, nCount * 2);
            }
            else
            {
                acif(pDest, nBufLen * 2, pSource, nCount * 2);
            }
        }
    }

    internal unsafe static byte* IdentityBytePointer(byte* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyMapperBufferStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcGiMapper* pDest, ulong nBufLen, GcGiMapper* pSource, ulong nCount)
    {
    }

    internal unsafe static GcGiMapper* IdentityMapperPointer(GcGiMapper* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyTransparencyBufferStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcCmTransparency* pDest, ulong nBufLen, GcCmTransparency* pSource, ulong nCount)
    {
    }

    internal unsafe static void CopyUshortBufferStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, ushort* pDest, ulong nBufLen, ushort* pSource, ulong nCount)
    {
    }

    internal unsafe static ushort* IdentityUshortPointer(ushort* _Arg)
    {
        return _Arg;
    }

    internal unsafe static GcCmTransparency* IdentityTransparencyPointer(GcCmTransparency* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs the same adgx-then-gcrxAddRef sequence as AssignDbPolylineRef on a GcRxObjectPtr slot,
    /// adding a reference only when the slot is nonzero after adgx.
    /// </summary>
    internal unsafe static GcRxObjectPtr* AssignRxObjectPointer(GcRxObjectPtr* a, GcRxObject* pSource)
    {
        adgx((GcBaseObjectPtr*)a, pSource);
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxAddRef(ptr);
        }
        return a;
    }

    /// <summary>
    /// Behaves like CheckedMemoryCopyOne. CopyTransparencyBuffer and CopyUshortBuffer call it for
    /// their bSameBuffer case, where source and destination can overlap.
    /// </summary>
    internal unsafe static int CheckedMemoryCopyThree(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0ul)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *(_errno()) = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Borrowed read of the first slot, typed as GcGiViewportTraits.
    /// </summary>
    internal unsafe static GcGiViewportTraits* ReadViewportTraitsPointer(SlotRecord137* a)
    {
        return *((GcGiViewportTraits**)a);
    }

    /// <summary>
    /// Both traits release methods release a nonzero slot once and zero it, so repeat calls do
    /// nothing.
    /// </summary>
    internal unsafe static void ReleaseViewportTraitsRef(SlotRecord137* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    internal unsafe static void ReleaseViewportTraitsLink(SlotRecord137* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Passes the slot and the object to adgx without a following gcrxAddRef.
    /// </summary>
    internal unsafe static SlotRecord137* AssignViewportTraitsPointer(SlotRecord137* a, GcGiViewportTraits* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Uses the same checks, return codes and memmove as CheckedMemoryCopyOne.
    /// </summary>
    internal unsafe static int CheckedMemoryCopyFour(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0ul)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *(_errno()) = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Borrowed read of the first slot, typed as GcGiVisualStyle.
    /// </summary>
    internal unsafe static GcGiVisualStyle* ReadVisualStylePointer(SlotRecord138* a)
    {
        return *((GcGiVisualStyle**)a);
    }

    /// <summary>
    /// Both visual-style release methods release a nonzero slot once and zero it.
    /// </summary>
    internal unsafe static void ReleaseVisualStyleRef(SlotRecord138* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    internal unsafe static void ReleaseVisualStyleLink(SlotRecord138* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Only calls adgx. AssignVisualStyleRef below also calls gcrxAddRef afterwards, so the two are
    /// not interchangeable.
    /// </summary>
    internal unsafe static SlotRecord138* AssignVisualStylePointer(SlotRecord138* a, GcGiVisualStyle* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Calls adgx, then calls gcrxAddRef on whatever nonzero value adgx left in the slot.
    /// </summary>
    internal unsafe static SlotRecord138* AssignVisualStyleRef(SlotRecord138* a, GcGiVisualStyle* pObject)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxAddRef(ptr);
        }

        return a;
    }

    /// <summary>
    /// Calls gcrxAddRef on a nonzero slot without changing it.
    /// </summary>
    internal unsafe static void AddRefVisualStyle(SlotRecord138* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxAddRef(ptr);
        }
    }

    internal unsafe static void SetWebFile(GcGiWebLightTraitsImpl* a, char* webFile)
    {
    }

    internal unsafe static void SetWebFileString(GcGiWebLightTraitsImpl* a, GcString* webFile)
    {
    }

    internal unsafe static void SetWebRotation(GcGiWebLightTraitsImpl* a, GcGeVector3d* rotation)
    {
    }

    internal unsafe static void SetWebRotationCopy(GcGiWebLightTraitsImpl* a, GcGeVector3d* rotation)
    {
    }

    internal unsafe static void SetWebFlux(GcGiWebLightTraitsImpl* a, double flux)
    {
    }

    internal unsafe static double GetWebFlux(GcGiWebLightTraitsImpl* a)
    {
        return default;
    }

    internal unsafe static void SetWebFileType(GcGiWebLightTraitsImpl* a, GcGiWebLightTraits.WebFileType type)
    {
    }

    internal unsafe static GcGiWebLightTraits.WebFileType GetWebFileType(GcGiWebLightTraitsImpl* a)
    {
        return GcGiWebLightTraits.WebFileType.TypeC;
    }

    internal unsafe static void SetWebSymmetry(GcGiWebLightTraitsImpl* a, GcGiWebLightTraits.WebSymmetry symmetry)
    {
    }

    internal unsafe static GcGiWebLightTraits.WebSymmetry GetWebSymmetry(GcGiWebLightTraitsImpl* a)
    {
        return GcGiWebLightTraits.WebSymmetry.AxialSymmetry;
    }

    internal unsafe static void SetWebRotated90To270(GcGiWebLightTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool bIs90to270)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetWebRotated90To270(GcGiWebLightTraitsImpl* a)
    {
        return false;
    }

    internal unsafe static void SetWebPosition(GcGiWebLightTraitsImpl* a, GcGePoint3d* pos)
    {
    }

    /// <summary>
    /// Fills the caller-supplied point b through adhn and returns b, so the result lives in the
    /// caller's storage.
    /// </summary>
    internal unsafe static GcGePoint3d* GetWebPositionPointer(GcGiWebLightTraitsImpl* a, GcGePoint3d* b)
    {
        adhn(b);
        return b;
    }

    internal unsafe static void SetWebAttenuation(GcGiWebLightTraitsImpl* a, GcGiLightAttenuation* atten)
    {
    }

    internal unsafe static void SetWebAttenuationTarget(GcGiWebLightTraitsImpl* a, GcGiLightAttenuation* atten)
    {
    }

    internal unsafe static void SetWebPhysicalIntensity(GcGiWebLightTraitsImpl* a, double physicalIntensity)
    {
    }

    internal unsafe static double GetWebPhysicalIntensity(GcGiWebLightTraitsImpl* a)
    {
        return default;
    }

    internal unsafe static void SetWebRgbColor(GcGiWebLightTraitsImpl* a, GcGiColorRGB* rgbColor)
    {
    }

    internal unsafe static void SetWebRgbColorCopy(GcGiWebLightTraitsImpl* a, GcGiColorRGB* rgbColor)
    {
    }

    internal unsafe static void SetWebHasTarget(GcGiWebLightTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool bHasTarget)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetWebHasTarget(GcGiWebLightTraitsImpl* a)
    {
        return false;
    }

    internal unsafe static void SetWebLocation(GcGiWebLightTraitsImpl* a, GcGePoint3d* loc)
    {
    }

    /// <summary>
    /// Fills the caller's point b through adhn and returns the same pointer.
    /// </summary>
    internal unsafe static GcGePoint3d* GetWebLocationPointer(GcGiWebLightTraitsImpl* a, GcGePoint3d* b)
    {
        adhn(b);
        return b;
    }

    internal unsafe static void SetWebIntensity(GcGiWebLightTraitsImpl* a, double inten)
    {
    }

    internal unsafe static double GetWebIntensity(GcGiWebLightTraitsImpl* a)
    {
        return default;
    }

    internal unsafe static void SetWebColor(GcGiWebLightTraitsImpl* a, GcCmColor* color)
    {
    }

    internal unsafe static void SetWebShadowParameters(GcGiWebLightTraitsImpl* a, GcGiShadowParameters* @params)
    {
    }

    internal unsafe static void SetWebShadowParametersCopy(GcGiWebLightTraitsImpl* a, GcGiShadowParameters* @params)
    {
    }

    internal unsafe static void SetWebShadowOn(GcGiWebLightTraitsImpl* a, [MarshalAs(UnmanagedType.U1)] bool on)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetWebShadowOn(GcGiWebLightTraitsImpl* a)
    {
        return false;
    }

    /// <summary>
    /// Hands the object to akxn.
    /// </summary>
    internal unsafe static void DisposeWebLightTraits(GcGiWebLightTraitsImpl* a)
    {
        akxn(a);
    }

    /// <summary>
    /// Uses the same checks, return codes and memmove as CheckedMemoryCopyOne.
    /// </summary>
    internal unsafe static int CheckedMemoryCopyFive(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0ul)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *(_errno()) = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Borrowed read of the first slot, typed as OdMgWorldDraw.
    /// </summary>
    internal unsafe static OdMgWorldDraw* ReadWorldDrawPointer(WorldDrawHolder* a)
    {
        return *((OdMgWorldDraw**)a);
    }

    /// <summary>
    /// Both world-draw release methods release a nonzero slot once and zero it.
    /// </summary>
    internal unsafe static void ReleaseWorldDrawRef(WorldDrawHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    internal unsafe static void ReleaseWorldDrawLink(WorldDrawHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Passes the slot and the object to adgx without a following gcrxAddRef.
    /// </summary>
    internal unsafe static WorldDrawHolder* AssignWorldDrawPointer(WorldDrawHolder* a, OdMgWorldDraw* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }

    /// <summary>
    /// Uses the same checks, return codes and memmove as CheckedMemoryCopyOne.
    /// </summary>
    internal unsafe static int CheckedMemoryCopySix(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0ul)
        {
            return 0;
        }

        if (_Destination == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *(_errno()) = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_DestinationSize < _SourceSize)
        {
            *(_errno()) = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Borrowed read of the first slot, typed as OdMgWorldGeometry.
    /// </summary>
    internal unsafe static OdMgWorldGeometry* ReadWorldGeometryPointer(WorldGeometryHolder* a)
    {
        return *((OdMgWorldGeometry**)a);
    }

    /// <summary>
    /// Releases a nonzero slot once and zeroes it.
    /// </summary>
    internal unsafe static void ReleaseWorldGeometryRef(WorldGeometryHolder* a)
    {
        ulong ptr = (ulong)(*((long*)a));
        if (ptr != 0)
        {
            gcrxRelease(ptr);
            *((long*)a) = 0;
        }
    }

    /// <summary>
    /// Counterpart of ProcessDashLine for NativeBlockB: the block is cast to WorldDashTarget, and
    /// akxu receives the multi-dash list, normal and base marker.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessWorldDashLine(NativeBlockB* a, GcGeMultiDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker)
    {
        return akxu((WorldDashTarget*)a, dlList, pNormal, baseSubEntMarker);
    }

    /// <summary>
    /// Forwards the segment count and dash-line array to the other akxu overload and returns its
    /// result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessWorldDashLineSegments(NativeBlockB* a, uint numSegs, GcGeDashLine3d* dlList, GcGeVector3d* pNormal, long baseSubEntMarker)
    {
        return akxu((WorldDashTarget*)a, numSegs, dlList, pNormal, baseSubEntMarker);
    }

    /// <summary>
    /// Forwards the count, vertices, normal and base marker to akxs and returns its result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProcessWorldVertices(NativeBlockB* a, uint numSegs, GcGePoint3d* vertexList, GcGeVector3d* pNormal, long baseSubEntMarker)
    {
        return akxs((WorldDashTarget*)a, numSegs, vertexList, pNormal, baseSubEntMarker);
    }
}
