/*
 * Provides low-level native-memory helpers for Module1. The CheckedCopy family copies bytes with
 * memmove after checking for an empty request, null pointers and a short destination, and it
 * reports failures through errno and _invalid_parameter_noinfo. The slot helpers work on holders
 * whose first 8 bytes store an object pointer, where zero means empty. Get reads that value,
 * Release and Clear call gcrxRelease and then zero it, and Assign passes it to adgx.
 * CopyObjectPtrs and CopyVector2dArray turn element counts into byte sizes and send same-buffer
 * copies to CheckedCopyStrip and CheckedCopyTrack. GCHandle holders, GcDbDate conversions and the
 * module object cached in the static nkw complete the set.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using Microsoft.Win32;

internal partial class Module1
{
    /// <summary>
    /// Copies _SourceSize bytes with memmove, so the two ranges may overlap. A zero-length copy
    /// succeeds even when either pointer is null. The result is 0 on success, 22 for a null pointer
    /// and 34 when the destination is too small; errno is set to the same value before the
    /// invalid-parameter handler runs.
    /// </summary>
    internal static unsafe int CheckedCopy(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // This test must stay ahead of the null checks, because callers pass null buffers for
        // empty copies and expect 0.
        if (_SourceSize == 0)
        {
            // Returning here means a zero-length request never writes errno and never calls the
            // invalid-parameter handler.
            return 0;
        }
        // The pointer tests come before the size test, so a null destination yields 22 even when
        // its stated size would also have been too small.
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // Both sizes are byte counts. A 16-byte destination with a 24-byte source fails here and
        // copies nothing, so the destination is left unchanged.
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        // memmove rather than a forward copy, because CopyObjectPtrs and CopyVector2dArray route
        // same-buffer copies through these helpers.
        memmove(_Destination, _Source, _SourceSize);
        // Reached only after every check passes. A 24-byte destination with a 16-byte source
        // copies 16 bytes and leaves the last 8 destination bytes as they were.
        return 0;
    }

    /// <summary>
    /// A pointer fetched here keeps its old address after ReleaseViewportRecord or
    /// ClearViewportRecord empties the slot, even though the slot then reads zero.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbViewportTableRecord* GetViewportRecord(SlotRecord099* self)
    {
        // The slot's first 8 bytes hold the native object pointer. This returns it without taking
        // a reference, and it is zero when the slot is empty.
        return (GcDbViewportTableRecord*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseViewportRecord(SlotRecord099* self)
    {
        // The release helpers read the slot, release it only when it is non-zero, then zero it.
        // Calling one twice on the same slot is therefore harmless.
        ulong objectPtr = (ulong) * (long*)self;
        // The zero test lets an empty slot pass through as a no-op; gcrxRelease is called only
        // with a non-zero value.
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Has the same body as ReleaseViewportRecord, so either one ends the slot's hold on its
    /// object. After one of them runs, the other finds zero and does nothing.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearViewportRecord(SlotRecord099* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord099* AssignViewportRecord(SlotRecord099* self, GcDbViewportTableRecord* pObject, GcRxObjMod _)
    {
        // Assignment goes through adgx, which manages the slot's reference to pObject. The slot is
        // updated in place and returned so calls can chain.
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// Same contract as CheckedCopy: 0 on success, 22 for a null pointer, 34 when the destination
    /// is too small, and an empty source always succeeds.
    /// </summary>
    internal unsafe static int CheckedCopyRange(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // Requesting 8 bytes into a 4-byte destination returns 34 and writes no byte.
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The cast only retypes the stored value. Nothing confirms that the slot really holds a
    /// view-rep block reference, so the caller must keep each slot's type straight.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbViewRepBlockReference* GetViewRepBlockReference(SlotRecord095* self)
    {
        return (GcDbViewRepBlockReference*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseViewRepBlockReference(SlotRecord095* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Runs exactly the same steps as ReleaseViewRepBlockReference: read, release if non-zero, zero
    /// the slot. A second call on the same slot finds zero and returns.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearViewRepBlockReference(SlotRecord095* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// adgx receives the slot as its target and pObject as the new object. The same slot address
    /// comes back, so the caller can keep using it in one expression.
    /// </summary>
    [SpecialName]
    internal unsafe static SlotRecord095* AssignViewRepBlockReference(SlotRecord095* self, GcDbViewRepBlockReference* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// Same checks in the same order as CheckedCopy. The size test is strict less-than, so a
    /// 12-byte destination with a 12-byte source passes, copies all 12 bytes and returns 0.
    /// </summary>
    internal unsafe static int CheckedCopyBlock(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// When both pointers are null and the size is non-zero, the destination test fires first. The
    /// result is 22, and the source test never runs.
    /// </summary>
    internal unsafe static int CheckedCopySpan(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The cast keeps the bit pattern: logLength 5 reaches zkm as 5, while -1 would reach it as
    /// 4294967295.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeBlock100* SetLogLength(NativeBlock100* self, int logLength)
    {
        // The length is cast to uint, so a negative logLength turns into a very large count. Pass
        // only values of zero or more.
        zkm(self, (uint)logLength);
        return self;
    }

    /// <summary>
    /// The caller supplies both ends of the source. For a 10-byte source, afterLast is first + 10.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReassignRange(NativeBlock100* self, byte* first, byte* afterLast)
    {
        // The begin pointer is read before the first call, and both later calls re-read the end
        // pointer through zkx, because the first call can move it.
        byte* dest = zkw(self);
        zkl(self, zkx(self), dest);
        // The new contents are taken from the half-open range [first, afterLast).
        zkn(self, zkx(self), first, afterLast);
    }

    [SpecialName]
    internal unsafe static GcDbViewTableRecord* GetViewTableRecord(SlotRecord096* self)
    {
        return (GcDbViewTableRecord*)(*(long*)self);
    }

    /// <summary>
    /// Once released, the slot reads zero and can take a new object through AssignViewTableRecord.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleaseViewTableRecord(SlotRecord096* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static void ReleaseBuffer(NativeBlock100.Buffer* self)
    {
        // The buffer header is handed to adin as a reference counter. Once this returns, the
        // caller must not touch the buffer again.
        adin((GcRefCounter*)self);
    }

    [SpecialName]
    internal unsafe static byte* GetBufferData(NativeBlock100* self)
    {
        // Returns the raw pointer stored in the block's first 8 bytes.
        return (byte*)(*(long*)self);
    }

    /// <summary>
    /// Unlike GetBufferData, which reads the block's first 8 bytes itself, this value comes from
    /// zkw. ReassignRange uses the same zkw value as the start of its first call.
    /// </summary>
    [SpecialName]
    internal unsafe static byte* GetBufferBegin(NativeBlock100* self)
    {
        return zkw(self);
    }

    /// <summary>
    /// The end comes from zkx. A value read here can be out of date after the block changes, so
    /// read it again rather than keep it.
    /// </summary>
    [SpecialName]
    internal unsafe static byte* GetBufferEnd(NativeBlock100* self)
    {
        return zkx(self);
    }

    /// <summary>
    /// Matches ReleaseViewTableRecord line for line, so on any slot state the two have the same
    /// effect.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearViewTableRecord(SlotRecord096* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// The method's own code does no release of an earlier object in the slot; whatever happens to
    /// it is left to adgx.
    /// </summary>
    [SpecialName]
    internal unsafe static SlotRecord096* AssignViewTableRecord(SlotRecord096* self, GcDbViewTableRecord* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// The body is empty: buffer and length are not read, and no memory is touched for any input,
    /// including null.
    /// </summary>
    [SpecialName]
    internal unsafe static void DoNothing(byte* buffer, uint length)
    {
    }

    /// <summary>
    /// No null or size check precedes memmove here. numElements is used directly as the byte count,
    /// widened from uint, and 0 moves nothing.
    /// </summary>
    [SpecialName]
    internal unsafe static void MoveBytes(byte* pDestination, byte* pSource, uint numElements)
    {
        memmove(pDestination, pSource, numElements);
    }

    /// <summary>
    /// With non-null pointers, a destination size of 0 and any non-zero source size fails the size
    /// test and returns 34.
    /// </summary>
    internal unsafe static int CheckedCopyChunk(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// MarshalAs U1 passes the bool to native code as a single byte, so the false result arrives as
    /// 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SpecialName]
    internal unsafe static bool ShouldOverruleVisibility(GcDbVisibilityOverruleImpl* self, GcRxObject* pOverruledSubject)
    {
        // Always returns false, so this implementation never overrules visibility for any subject.
        return false;
    }

    /// <summary>
    /// Both visibility-overrule release helpers retype their argument to GcRxOverrule and hand it
    /// to agmz. Neither reads or changes the object's fields directly.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleaseVisibilityOverruleImpl(GcDbVisibilityOverruleImpl* self)
    {
        agmz((GcRxOverrule*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseVisibilityOverrule(GcDbVisibilityOverrule* self)
    {
        agmz((GcRxOverrule*)self);
    }

    /// <summary>
    /// The Wipeout helpers touch only the first 8 bytes of SlotRecord101. Any other fields of the
    /// record are left alone.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbWipeout* GetWipeout(SlotRecord101* self)
    {
        return (GcDbWipeout*)(*(long*)self);
    }

    /// <summary>
    /// The slot is read as signed and reinterpreted as unsigned for gcrxRelease. Only the zero test
    /// depends on the value, so any non-zero bit pattern is released.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleaseWipeout(SlotRecord101* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static void ClearWipeout(SlotRecord101* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Returning the slot pointer lets a caller assign and then use the slot in a single
    /// expression.
    /// </summary>
    [SpecialName]
    internal unsafe static SlotRecord101* AssignWipeout(SlotRecord101* self, GcDbWipeout* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// A larger destination is fine, since only _SourceSize bytes are written. After a 40-byte copy
    /// into 64 bytes, bytes 40 to 63 are unchanged.
    /// </summary>
    internal unsafe static int CheckedCopyRun(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The slot is typed SlotRecord103, and AssignXline is the helper here that fills it with a
    /// GcDbXline.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbXline* GetXline(SlotRecord103* self)
    {
        return (GcDbXline*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseXline(SlotRecord103* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Same three steps as ReleaseXline, so either one empties the slot.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearXline(SlotRecord103* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord103* AssignXline(SlotRecord103* self, GcDbXline* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// Both sizes are unsigned 64-bit counts, so the comparison cannot see a negative length. A
    /// wrapped value such as a huge count simply fails the size test.
    /// </summary>
    internal unsafe static int CheckedCopyStretch(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Reading leaves the slot as it is; the object stays held by the slot until ReleaseXrecord or
    /// ClearXrecord runs.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbXrecord* GetXrecord(SlotRecord104* self)
    {
        return (GcDbXrecord*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseXrecord(SlotRecord104* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static void ClearXrecord(SlotRecord104* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord104* AssignXrecord(SlotRecord104* self, GcDbXrecord* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// A non-null destination with a null source passes the first pointer test and fails the
    /// second, so the result is again 22 with errno set to 22.
    /// </summary>
    internal unsafe static int CheckedCopySegment(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// A negative index is not rejected either. Index -1 reads the entry at base - 8.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbHandle* GetHandleAt(NativeBlock026* self, int index)
    {
        // Each entry is 8 bytes wide, so index 3 is read at base + 24. There is no bounds check;
        // index must lie within the array that self points to.
        return (GcDbHandle*)(index * 8L + *(long*)self);
    }

    /// <summary>
    /// If _invalid_parameter_noinfo returns, the error code reaches the caller. On each failing
    /// path the returned value matches what was written to errno.
    /// </summary>
    internal unsafe static int CheckedCopyExtent(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// One source byte into a one-byte destination copies that byte and returns 0, while two source
    /// bytes into the same destination return 34.
    /// </summary>
    internal unsafe static int CheckedCopyPortion(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Pointers are checked only for null. Nothing checks that _DestinationSize matches the memory
    /// behind _Destination, so the caller must pass the real size.
    /// </summary>
    internal unsafe static int CheckedCopyWindow(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The result crosses to native code as one byte: 1 for a zero id, 0 otherwise.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsXrefObjectIdNull(GcDbXrefObjectId* self)
    {
        // An id counts as null only when its stored 64-bit value is zero.
        return (*(long*)self == 0) ?true : false;
    }

    /// <summary>
    /// Calls zmx on the CRC object and returns the same pointer, so the reset can be chained.
    /// </summary>
    [SpecialName]
    internal unsafe static DalvivoCertCRC* ResetCertCrc(DalvivoCertCRC* self)
    {
        zmx(self);
        return self;
    }

    /// <summary>
    /// ajkc supplies the time of day in milliseconds and ajkb supplies the day count. For example,
    /// 45296789 ms splits into 12 h, 34 min, 56 s and 789 ms.
    /// </summary>
    internal unsafe static TimeSpan OdDbDateToTimeSpan(GcDbDate* input)
    {
        // A value of 0 gives a zero time of day. 86399999 traces to 23 h, 59 min, 59 s and 999 ms,
        // the largest value below one full day.
        int milliseconds = ajkc(input);
        // Integer division drops the remainder at each step. The later terms subtract whole
        // minutes and whole seconds so that each field stays inside its own range.
        int hours = milliseconds / 3600000;
        // ajkb fills the days argument. The TimeSpan constructor adds all five fields together, so
        // an hours value of 24 or more would carry into days rather than fail.
        return new TimeSpan(ajkb(input), hours, (milliseconds - hours * 3600000) / 60000, (milliseconds - milliseconds / 60000 * 60000) / 1000, milliseconds - milliseconds / 1000 * 1000);
    }

    /// <summary>
    /// Only calendar and clock fields are copied. DateTime.Kind is never read, so a UTC value and a
    /// local value with the same fields give the same GcDbDate.
    /// </summary>
    internal unsafe static void SystemDateToOdDbDate(DateTime input, GcDbDate* time)
    {
        // The date is set first and the time second; the date setter takes month, day and year in
        // that order.
        ajka(time, input.Month, input.Day, input.Year);
        // DateTime.Millisecond runs from 0 to 999, so anything finer is dropped: 12:34:56.7894
        // becomes 12:34:56.789.
        ajjz(time, input.Hour, input.Minute, input.Second, input.Millisecond);
    }

    /// <summary>
    /// Retypes the point pointer without copying anything, so writes through the returned pointer
    /// change the point itself.
    /// </summary>
    internal unsafe static double* asDblArray(GcGePoint3d* pnt)
    {
        return (double*)pnt;
    }

    /// <summary>
    /// This creates the module object once. The first call takes the object from hModule and zeroes
    /// the caller's handle to show it has been consumed; later calls return the cached object and
    /// leave hModule alone.
    /// </summary>
    internal unsafe static GcRxModule* gcrxCreateModuleObject(HINSTANCE__** hModule)
    {
        // nkw is the cache that deleteModuleObject clears. While nkw is set, hModule is neither
        // read nor written.
        if (nkw == null)
        {
            // aapb receives the handle's value before the zero write, so it sees the original
            // handle.
            nkw = (GcRxModule*)aapb(*(long*)hModule);
            *(long*)hModule = 0L;
        }
        return nkw;
    }

    /// <summary>
    /// Writes the fixed values 24, 0, 0 and 0 to the four outputs. No input is read, so every call
    /// reports the same numbers.
    /// </summary>
    internal unsafe static void gcrxGetApiVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion)
    {
        *nMajorVersion = 24;
        *nMinorVersion = 0;
        *nMajorBuildVersion = 0;
        *nMinorBuildVersion = 0;
    }

    /// <summary>
    /// This only drops the cached reference, so the next gcrxCreateModuleObject call builds a new
    /// object. The object itself is not released here.
    /// </summary>
    internal unsafe static void deleteModuleObject()
    {
        // A caller that kept the pointer returned by gcrxCreateModuleObject still holds that
        // address after this runs.
        nkw = null;
    }

    [SpecialName]
    internal unsafe static void* DestroyMgdModuleImpl(GcDbMgdModuleImpl* self, uint flags)
    {
        // The contents are reset before freeing. Bit 0 of flags asks for the 24-byte object itself
        // to be deleted afterwards; without it the memory stays with the caller.
        aayt((NativeBlock064*)self, 0);
        if ((flags & 1) != 0)
        {
            delete(self, 24uL);
        }
        // self is returned even when bit 0 freed it. In that case the result may be compared but
        // must not be dereferenced.
        return self;
    }

    /// <summary>
    /// Runs the same aayt(self, 0) reset as DestroyMgdModuleImpl but never frees the 24 bytes.
    /// </summary>
    [SpecialName]
    internal unsafe static void ResetMgdModuleImpl(GcDbMgdModuleImpl* self)
    {
        aayt((NativeBlock064*)self, 0);
    }

    /// <summary>
    /// VariantHolder keeps the object pointer in its first 8 bytes, like the SlotRecord types. Its
    /// Get, Release, Clear and Assign helpers therefore follow the same rules.
    /// </summary>
    [SpecialName]
    internal unsafe static GcRxVariant* GetVariant(VariantHolder* self)
    {
        return (GcRxVariant*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseVariant(VariantHolder* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static GcDbPlaceHolder* GetPlaceHolder(SlotRecord040* self)
    {
        return (GcDbPlaceHolder*)(*(long*)self);
    }

    /// <summary>
    /// Releases the held placeholder and zeroes the slot; an already-empty slot is skipped.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleasePlaceHolder(SlotRecord040* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static GcDbPdfDefinition* GetPdfDefinition(SlotRecord038* self)
    {
        return (GcDbPdfDefinition*)(*(long*)self);
    }

    /// <summary>
    /// After this runs, GetPdfDefinition on the same slot returns zero until AssignPdfDefinition
    /// stores a new object.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleasePdfDefinition(SlotRecord038* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static GcDbShape* GetShape(SlotRecord071* self)
    {
        return (GcDbShape*)(*(long*)self);
    }

    /// <summary>
    /// Only a non-zero pointer is passed to gcrxRelease, and the slot is then zeroed, so a repeat
    /// call does nothing.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleaseShape(SlotRecord071* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static GcDbPdfReference* GetPdfReference(SlotRecord039* self)
    {
        return (GcDbPdfReference*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleasePdfReference(SlotRecord039* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static GcDbLine* GetLine(SlotRecord013* self)
    {
        return (GcDbLine*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseLine(SlotRecord013* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// NativeRecord84 and NativeRecord83 use the same first-8-bytes layout as the SlotRecord types,
    /// so the block begin and end helpers mirror the others.
    /// </summary>
    [SpecialName]
    internal unsafe static GcDbBlockEnd* GetBlockEnd(NativeRecord84* self)
    {
        return (GcDbBlockEnd*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseBlockEnd(NativeRecord84* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static GcDbBlockBegin* GetBlockBegin(NativeRecord83* self)
    {
        return (GcDbBlockBegin*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseBlockBegin(NativeRecord83* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Returns the raw slot value as a GcGiRasterImage pointer, zero when nothing is stored; no
    /// reference is taken or released.
    /// </summary>
    [SpecialName]
    internal unsafe static GcGiRasterImage* GetRasterImage(SlotRecord132* self)
    {
        return (GcGiRasterImage*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ClearVariant(VariantHolder* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// The variant is passed to adgx as a GcRxObject, the same adgx call every Assign helper in
    /// this class makes.
    /// </summary>
    [SpecialName]
    internal unsafe static VariantHolder* AssignVariant(VariantHolder* self, GcRxVariant* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    [SpecialName]
    internal unsafe static void ClearPlaceHolder(SlotRecord040* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord040* AssignPlaceHolder(SlotRecord040* self, GcDbPlaceHolder* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// Same body as ReleasePdfDefinition, so mixing the two on one slot is harmless.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearPdfDefinition(SlotRecord038* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord038* AssignPdfDefinition(SlotRecord038* self, GcDbPdfDefinition* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    [SpecialName]
    internal unsafe static void ClearShape(SlotRecord071* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord071* AssignShape(SlotRecord071* self, GcDbShape* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    [SpecialName]
    internal unsafe static void ClearPdfReference(SlotRecord039* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Returns the slot itself, not the stored object. Read the object afterwards with
    /// GetPdfReference.
    /// </summary>
    [SpecialName]
    internal unsafe static SlotRecord039* AssignPdfReference(SlotRecord039* self, GcDbPdfReference* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    [SpecialName]
    internal unsafe static void ClearLine(SlotRecord013* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static SlotRecord013* AssignLine(SlotRecord013* self, GcDbLine* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    [SpecialName]
    internal unsafe static void ClearBlockEnd(NativeRecord84* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static NativeRecord84* AssignBlockEnd(NativeRecord84* self, GcDbBlockEnd* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    /// <summary>
    /// Empties the begin-block slot; a later GetBlockBegin then returns zero.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearBlockBegin(NativeRecord83* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    [SpecialName]
    internal unsafe static NativeRecord83* AssignBlockBegin(NativeRecord83* self, GcDbBlockBegin* pObject, GcRxObjMod _)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }

    [SpecialName]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(GcHandleHolder* self)
    {
        // The slot holds a GCHandle stored as an integer. Freeing it and then zeroing the slot
        // keeps a stale handle from being freed a second time. The slot must hold a live handle,
        // because an empty slot is not checked for here.
        IntPtr handlePtr = new IntPtr(*(long*)self);
        // Converting a zero value to GCHandle throws InvalidOperationException. An empty slot
        // therefore fails here, before Free runs and before the slot is written.
        GCHandle value = (GCHandle)handlePtr;
        value.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Any value already in the slot is overwritten without being freed. Call FreeHandle first when
    /// the slot may still hold a handle.
    /// </summary>
    [SpecialName]
    internal unsafe static GcHandleHolder* AllocHandle(GcHandleHolder* self, Type t)
    {
        // GCHandle.Alloc with no handle type makes a normal (strong) handle, so the Type stays
        // alive until FreeHandle runs.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Same steps as FreeHandle, for ObjectHandleHolder slots such as those filled by CopyHandle or
    /// AllocWrapperHandle.
    /// </summary>
    [SpecialName]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeObjectHandle(ObjectHandleHolder* self)
    {
        IntPtr handlePtr = new IntPtr(*(long*)self);
        GCHandle value = (GCHandle)handlePtr;
        value.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// self's previous value is overwritten without being freed, so pass an empty holder. r must
    /// hold a live handle, because a zero value cannot be converted.
    /// </summary>
    [SpecialName]
    internal unsafe static ObjectHandleHolder* CopyHandle(ObjectHandleHolder* self, ObjectHandleHolder* r)
    {
        // This makes a second, independent handle to the same target, so each holder frees its own
        // handle with no effect on the other.
        IntPtr handlePtr = new IntPtr(*(long*)r);
        GCHandle gCHandle = (GCHandle)handlePtr;
        // Alloc is called without a handle type, so the new handle is strong whatever kind of
        // handle r held.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)self = (long)intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// The stored value is the handle's IntPtr, which FreeObjectHandle later turns back into a
    /// GCHandle in order to free it.
    /// </summary>
    [SpecialName]
    internal unsafe static ObjectHandleHolder* AllocWrapperHandle(ObjectHandleHolder* self, DisposableWrapper t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// The holder goes to znj retyped as GcdbmgdModule. Unlike the slot helpers, there is no zero
    /// test and no zeroing here.
    /// </summary>
    [SpecialName]
    internal unsafe static void ReleaseMgdModule(MgdModuleHolder* self)
    {
        znj((GcdbmgdModule*)self);
    }

    /// <summary>
    /// Makes the same aayt(self, 0) call as DestroyMgdModuleImpl and ResetMgdModuleImpl, here on a
    /// plain NativeBlock064.
    /// </summary>
    [SpecialName]
    internal unsafe static void ResetMgdObject(NativeBlock064* self)
    {
        aayt(self, 0);
    }

    /// <summary>
    /// The result addresses the entry itself, so writing through it replaces the stored factory
    /// pointer.
    /// </summary>
    [SpecialName]
    internal unsafe static GcMgObjectFactoryBase** GetFactoryAt(NativeBlock064* self, int index)
    {
        // Factory pointers are 8 bytes each, so index 2 sits at base + 16. Nothing checks the
        // index.
        return (GcMgObjectFactoryBase**)(index * 8L + *(long*)self);
    }

    /// <summary>
    /// Calls aays, not aayt, with 0 and returns self so the call can be chained.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeBlock064* ResetFactoryBase(NativeBlock064* self)
    {
        aays(self, 0);
        return self;
    }

    [SpecialName]
    internal unsafe static void* DestroyObjectPtr(GcRxObjectPtr* self, uint flags)
    {
        // The pointed-to object is released before bit 0 of flags decides whether the 8-byte
        // holder itself is deleted.
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
        if ((flags & 1) != 0)
        {
            // 8 bytes is the size of the holder, the single pointer field read above.
            delete(self, 8uL);
        }
        return self;
    }

    /// <summary>
    /// nBufLen and nCount are element counts and are scaled by 8 into byte sizes. When nCount is
    /// zero nothing is copied. Same-buffer copies go through the overlap-aware checked copy; the
    /// others go through aazo.
    /// </summary>
    internal unsafe static void CopyObjectPtrs(GcMgObjectFactoryBase** pDest, ulong nBufLen, GcMgObjectFactoryBase** pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        // With nCount 0 neither copy runs, so null pointers are accepted in that case.
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                // The return code is not checked, so a destination that is too small shows up only
                // in errno and through the invalid-parameter handler.
                CheckedCopyStrip(pDest, nBufLen * 8, pSource, nCount * 8);
                return;
            }
            // For 4 pointers into a 10-entry buffer, aazo receives a destination size of 80 and a
            // source size of 32.
            aazo(pDest, nBufLen * 8, pSource, nCount * 8);
        }
    }

    /// <summary>
    /// The body is empty; whatever is passed, nothing is copied and no pointer is read.
    /// </summary>
    [SpecialName]
    internal unsafe static void NoOpCopyFactoryPtrs([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcMgObjectFactoryBase** pDest, ulong nBufLen, GcMgObjectFactoryBase** pSource, ulong nCount)
    {
    }

    /// <summary>
    /// Empty like NoOpCopyFactoryPtrs, here for GcRxObjectPtr arrays; calling it has no effect.
    /// </summary>
    [SpecialName]
    internal unsafe static void NoOpCopyObjectPtrs([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcRxObjectPtr* pDest, ulong nBufLen, GcRxObjectPtr* pSource, ulong nCount)
    {
    }

    /// <summary>
    /// Returns the argument unchanged, with no check or conversion.
    /// </summary>
    [SpecialName]
    internal unsafe static GcRxObjectPtr* IdentityObjectPtr(GcRxObjectPtr* _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal unsafe static GcMgObjectFactoryBase** IdentityFactoryPtr(GcMgObjectFactoryBase** _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal unsafe static GcRxObjectPtr* InitObjectPtr(GcRxObjectPtr* self)
    {
        // Initializes the slot to empty through adgx before any assignment is made.
        adgx((GcBaseObjectPtr*)self);
        return self;
    }

    /// <summary>
    /// Empties a GcRxObjectPtr slot the same way ReleaseObjectPtr does, so InitObjectPtr can be
    /// followed by either one at teardown.
    /// </summary>
    [SpecialName]
    internal unsafe static void ClearObjectPtr(GcRxObjectPtr* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Returns the stored object without changing the slot, zero when the slot is empty.
    /// </summary>
    [SpecialName]
    internal unsafe static GcRxObject* GetRxObject(GcRxObjectPtr* self)
    {
        return (GcRxObject*)(*(long*)self);
    }

    [SpecialName]
    internal unsafe static void ReleaseObjectPtr(GcRxObjectPtr* self)
    {
        ulong objectPtr = (ulong) * (long*)self;
        if (objectPtr != 0)
        {
            gcrxRelease(objectPtr);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// CopyObjectPtrs calls this with sizes already multiplied by 8. A 10-entry buffer therefore
    /// arrives as 80 bytes, and a request for 12 entries as 96, which returns 34.
    /// </summary>
    internal unsafe static int CheckedCopyStrip(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// A successful call leaves errno as it was; only the failing branches write it.
    /// </summary>
    internal unsafe static int CheckedCopyPiece(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The test order decides which code is returned. With a null source and a destination that is
    /// too small, the result is 22, because the null test runs first.
    /// </summary>
    internal unsafe static int CheckedCopyCells(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// The destination and the source may be the same address. memmove then leaves the bytes as
    /// they are, and 0 is returned.
    /// </summary>
    internal unsafe static int CheckedCopyRegion(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Sizes are in bytes. For six 4-byte items into room for four, pass 16 and 24; 16 is less than
    /// 24, so the result is 34.
    /// </summary>
    internal unsafe static int CheckedCopyBand(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Passes the buffer to abac with 0 and returns nothing, so there is no chaining here.
    /// </summary>
    [SpecialName]
    internal unsafe static void ResetGeBuffer(NativeBlock050* self)
    {
        abac(self, 0);
    }

    /// <summary>
    /// Each element is 16 bytes, so 3 vectors make 48 bytes. An overlapping same-buffer copy takes
    /// the memmove-based path.
    /// </summary>
    internal unsafe static void CopyVector2dArray(GcGeVector2d* pDest, ulong nBufLen, GcGeVector2d* pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
    {
        // nCount 0 returns without any copy. nBufLen is not compared with nCount here; on the
        // same-buffer path CheckedCopyTrack does that test.
        if (nCount > 0)
        {
            if (bSameBuffer)
            {
                CheckedCopyTrack(pDest, nBufLen * 16, pSource, nCount * 16);
                return;
            }
            // For nBufLen 5 and nCount 3, abam receives 80 and 48 bytes.
            abam(pDest, nBufLen * 16, pSource, nCount * 16);
        }
    }

    /// <summary>
    /// Empty body for GcGeVector2d arrays; no argument is read.
    /// </summary>
    [SpecialName]
    internal unsafe static void NoOpCopyVector2dArray([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcGeVector2d* pDest, ulong nBufLen, GcGeVector2d* pSource, ulong nCount)
    {
    }

    [SpecialName]
    internal unsafe static GcGeVector2d* IdentityVector2d(GcGeVector2d* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CopyVector2dArray reaches this with sizes scaled by 16. A 5-vector buffer asked to take 6
    /// vectors gives 80 against 96 and returns 34.
    /// </summary>
    internal unsafe static int CheckedCopyTrack(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Keeps no state between calls, so each call's result depends only on its four arguments.
    /// </summary>
    internal unsafe static int CheckedCopyStream(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    [SpecialName]
    internal unsafe static void* DestroyLine2d(GcGeLine2d* self, uint flags)
    {
        // The Line2d is torn down before bit 0 of flags decides whether its 16 bytes are freed.
        ajsq(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        // self is returned even after bit 0 freed its 16 bytes; compare it but do not dereference
        // it then.
        return self;
    }

    /// <summary>
    /// Sizes count bytes, not elements: copying three doubles needs a _SourceSize of 24.
    /// </summary>
    internal unsafe static int CheckedCopyFrame(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *(int*)_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            *(int*)_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
}
