/*
 * Low-level interop helpers used by native-backed drawing objects, overrules and grips, all
 * reached through raw pointers. Slot helpers treat the first 8 bytes of a record as the address of
 * a reference-counted native object. Getters read that address. Release, reset and dispose helpers
 * drop one reference with gcrxRelease and zero the slot. Setters pass the new object to
 * SetBasePointer. Handle helpers keep a GCHandle value in a record so native code can reach a
 * managed overrule or grip; each handle must be allocated before it is read or set, and freed
 * once. Overrule forwarders pass snap, open, close, erase and property calls to base
 * implementations. The bounds-checked copy helpers and the indexers turn a base pointer into a
 * copy or an element address.
 */
using Solvania.Renvevel.DatabaseServices;
using Dalvivo = Solvania.Renvevel.Runtime;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Bounds-checked byte copy that reports failure both in errno and in its return value. A zero
    /// _SourceSize returns 0 before any pointer is examined. Otherwise the destination is checked,
    /// then the source, then the sizes. The first failing check stores its code in errno, calls
    /// _invalid_parameter_noinfo and returns that same code. Example: _DestinationSize 16 and
    /// _SourceSize 32 return 34, and no byte is written.
    /// </summary>
    internal unsafe static int CopyBufferChecked4(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            // Because the zero-size test comes first, a null destination or source with a zero
            // size counts as success.
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                // A null destination yields 22, and the source is not looked at.
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        // Sizes are byte counts. Equal sizes pass, so the destination may be
                        // filled exactly. Example: 8 and 8 copies all 8 bytes and returns 0.
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            // memmove keeps the result correct even when the two ranges overlap.
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Returns the slot's stored address as-is, without adding a reference. The pointer is borrowed
    /// and is only as long-lived as the reference the slot holds. It is null when the slot is
    /// empty.
    /// </summary>
    internal unsafe static GcDbMline* GetMlinePointer(SlotRecord024* a)
    {
        return (GcDbMline*)(*(long*)a);
    }


    /// <summary>
    /// Drops the slot's reference and zeroes the slot, so a second call finds zero and does
    /// nothing. An empty slot is never passed to gcrxRelease.
    /// </summary>
    internal unsafe static void ReleaseMlineRef(SlotRecord024* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Same steps as ReleaseMlineRef: a non-zero slot is released once and cleared, and a zero slot
    /// is skipped.
    /// </summary>
    internal unsafe static void ResetMlineRef(SlotRecord024* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Storage and any reference handling are left to SetBasePointer, which sees the slot and the
    /// object through base-type casts. param2 is not read. Returns the slot so calls can be
    /// chained.
    /// </summary>
    internal unsafe static SlotRecord024* SetMlinePointer(SlotRecord024* a, GcDbMline* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Same contract as CopyBufferChecked4. It returns 0 for an empty copy or a completed one, 22
    /// for a null destination or source, and 34 when the destination is too small. Example: copying
    /// 4 bytes into a 4-byte destination succeeds.
    /// </summary>
    internal unsafe static int CopyBlockChecked2(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Borrowed read of the multiline-style slot. No reference count changes, and an empty slot
    /// gives null.
    /// </summary>
    internal unsafe static GcDbMlineStyle* GetMlineStylePointer(SlotRecord025* a)
    {
        return (GcDbMlineStyle*)(*(long*)a);
    }


    /// <summary>
    /// Releases the held reference once and clears the slot, so repeated calls are harmless.
    /// </summary>
    internal unsafe static void ReleaseMlineStyleRef(SlotRecord025* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Identical to ReleaseMlineStyleRef: a non-zero slot is released and set to zero, and a zero
    /// slot is left alone.
    /// </summary>
    internal unsafe static void ResetMlineStyleRef(SlotRecord025* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Hands the slot and object to SetBasePointer and ignores param2. The slot is returned for
    /// chaining.
    /// </summary>
    internal unsafe static SlotRecord025* SetMlineStylePointer(SlotRecord025* a, GcDbMlineStyle* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Another copy with the shared checks. With a zero size it returns 0 even for null pointers.
    /// Otherwise a null pointer gives 22 and a short destination gives 34, each also written to
    /// errno.
    /// </summary>
    internal unsafe static int CopyRangeChecked2(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Same checks and codes as the other copy helpers. Example: _DestinationSize 0 with
    /// _SourceSize 1 returns 34 after both pointers pass the null checks.
    /// </summary>
    internal unsafe static int CopyBytesChecked2(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Copies _SourceSize bytes only when both pointers are non-null and the destination holds at
    /// least that many bytes. Otherwise it records and returns 22 or 34.
    /// </summary>
    internal unsafe static int CopySpanChecked2(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Runs the fragment destructor first, then frees 344 bytes only when bit 0 of deleteFlags is
    /// set. Example: flags 1 destroys and frees, while flags 0 destroys and leaves the storage to
    /// its owner. The same address is returned either way, so after a freeing call it must not be
    /// dereferenced.
    /// </summary>
    internal unsafe static void* DestroyMTextFragment(GcDbMTextFragment* a, uint deleteFlags)
    {
        DestructMTextFragment(a);
        checked
        {
            if ((deleteFlags & 1) != 0)
            {
                delete((void*)a, 344L);
            }
        }
        return a;
    }



    /// <summary>
    /// Passes the text object to SetBasePointer through base-type casts. param2 is unused, and the
    /// slot is returned for chaining.
    /// </summary>
    internal static unsafe SlotRecord021* SetMTextPointer(SlotRecord021* a, GcDbMText* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Shared copy contract. It returns 0 for an empty or completed copy, 22 for a null pointer and
    /// 34 for a short destination. errno mirrors any non-zero result.
    /// </summary>
    internal unsafe static int CopyChunkChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Adds a reference through AcquireRxObject and returns the same pointer, so it can sit inside
    /// an expression. Each call needs a matching ReleaseMultiModesGripPE.
    /// </summary>
    internal unsafe static GcDbMultiModesGripPE* AcquireMultiModesGripPE(GcDbMultiModesGripPE* a)
    {
        AcquireRxObject((GcRxObject*)a);
        return a;
    }


    /// <summary>
    /// Drops one reference taken by AcquireRxObject. The pointer must not be used afterwards unless
    /// another reference is still held.
    /// </summary>
    internal unsafe static void ReleaseMultiModesGripPE(GcDbMultiModesGripPE* a)
    {
        ReleaseRxObject((GcRxObject*)a);
    }


    /// <summary>
    /// Allocates 24 raw bytes and constructs the grip object in them, returning it as the generic
    /// base pointer. If the allocation yields null, null is returned and nothing is constructed.
    /// </summary>
    internal unsafe static GcRxObject* CreateMultiModesGripObject()
    {
        NativeRecord13* ptr = (NativeRecord13*)@new(24UL);
        bool flag = false;
        NativeRecord13* ptr2;
        try
        {
            // flag becomes true only after construction returns. If ConstructMultiModesGripObject
            // throws, the finally block still sees false and frees the raw block instead of
            // leaking it.
            if (ptr != null)
            {
                ptr2 = ConstructMultiModesGripObject(ptr);
                flag = true;
            }
            else
            {
                ptr2 = null;
                flag = true;
            }
        }
        finally
        {
            // On the success path the block is not freed here. Ownership of the constructed object
            // passes to the caller.
            if (!flag)
            {
                delete((void*)ptr, 24UL);
            }
        }
        return (GcRxObject*)ptr2;
    }

    /// <summary>
    /// Reads the handle value from the record's first 8 bytes and returns its target as
    /// MultiModesGripPE. A zero value makes the IntPtr-to-GCHandle conversion throw
    /// InvalidOperationException, so AllocMultiModesGripHandle must run first. A target of another
    /// type throws InvalidCastException. A null target, as left by allocation, returns null.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static MultiModesGripPE GetMultiModesGripManaged(MultiModesGripHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        object target = gchandle.Target;
        return (MultiModesGripPE)target;
    }

    /// <summary>
    /// Changes only the handle's target, so the value stored in the record stays the same. Every
    /// later read through this record sees t.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static MultiModesGripHandle* SetMultiModesGripManaged(MultiModesGripHandle* a, MultiModesGripPE t)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Target = t;
        return a;
    }

    /// <summary>
    /// Frees the handle and zeroes the record. A second call, or a later Get or Set, then fails at
    /// the conversion instead of touching a freed handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeMultiModesGripHandle(MultiModesGripHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Free();
        *(long*)((void*)a) = (long)0;
    }

    /// <summary>
    /// Allocates a normal, strong GCHandle with a null target and stores its value in the record.
    /// The managed object is attached later through SetMultiModesGripManaged. Each allocation must
    /// be matched by exactly one FreeMultiModesGripHandle, or the handle and any target it holds
    /// stay alive.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static MultiModesGripHandle* AllocMultiModesGripHandle(MultiModesGripHandle* a)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)((void*)a) = (long)((ulong)intPtr);
        return a;
    }


    /// <summary>
    /// Same contract as the other checked copies. Example: _SourceSize 12 with a 12-byte
    /// destination copies and returns 0, while an 11-byte destination returns 34.
    /// </summary>
    internal unsafe static int CopySegmentChecked2(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Validation order is destination, source, then size. So a null destination with a short
    /// buffer reports 22, not 34.
    /// </summary>
    internal unsafe static int CopyStreamChecked2(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Borrowed read of the context-manager slot. It returns null when empty and changes no
    /// reference count.
    /// </summary>
    internal unsafe static GcDbObjectContextManager* GetObjectContextManagerPointer(SlotRecord030* a)
    {
        return (GcDbObjectContextManager*)(*(long*)a);
    }


    /// <summary>
    /// Releases the manager reference if present and zeroes the slot, so the object is never
    /// released twice through this slot.
    /// </summary>
    internal unsafe static void ReleaseObjectContextManagerRef(SlotRecord030* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Returns the stored context address without taking a reference. It is valid while the slot's
    /// own reference lasts.
    /// </summary>
    internal unsafe static GcDbObjectContext* GetObjectContextPointer(SlotRecord028* a)
    {
        return (GcDbObjectContext*)(*(long*)a);
    }


    /// <summary>
    /// Drops the slot's context reference and clears it. A zero slot is skipped.
    /// </summary>
    internal unsafe static void ReleaseObjectContextRef(SlotRecord028* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Releases whatever the slot held, then stores pObject without adding a reference. The slot
    /// therefore takes over a reference the caller already owned. Example: the slot holds X and the
    /// call passes Y; X loses one reference, the slot becomes Y, and Y's count is unchanged.
    /// </summary>
    internal unsafe static void SetObjectContextPointer(SlotRecord028* a, GcDbObjectContext* pObject)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
        *(long*)a = (long)pObject;
    }


    /// <summary>
    /// Unlike SetObjectContextPointer, this reads the slot back after SetBasePointer and adds a
    /// reference to whatever it now holds. The slot then owns its own count, independent of the
    /// caller's. If the slot ends up zero, no AddRef is made.
    /// </summary>
    internal unsafe static SlotRecord028* AssignObjectContextPointer(SlotRecord028* a, GcDbObjectContext* pObject)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxAddRef(num);
        }
        return a;
    }


    /// <summary>
    /// Uses the one-argument SetBasePointer overload to give the slot its starting state. Returns
    /// the slot for chaining.
    /// </summary>
    internal unsafe static SlotRecord028* InitObjectContextPointer(SlotRecord028* a)
    {
        SetBasePointer((GcBaseObjectPtr*)a);
        return a;
    }


    /// <summary>
    /// Same effect as ReleaseObjectContextManagerRef: one release, and the slot is zeroed.
    /// </summary>
    internal unsafe static void DisposeObjectContextManagerRef(SlotRecord030* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Delegates to SetBasePointer with base-type casts. param2 is not used.
    /// </summary>
    internal unsafe static SlotRecord030* SetObjectContextManagerPointer(SlotRecord030* a, GcDbObjectContextManager* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Releases and zeroes the context slot, matching ReleaseObjectContextRef step for step.
    /// </summary>
    internal unsafe static void DisposeObjectContextRef(SlotRecord028* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Adds a reference to the slot's object without changing the slot. It must be balanced by one
    /// release, or the object outlives its users.
    /// </summary>
    internal unsafe static void AddRefObjectContext(SlotRecord028* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxAddRef(num);
        }
    }


    /// <summary>
    /// Shared checked copy. errno and the return value agree on every failing path: 22 for a null
    /// pointer, 34 for too little room.
    /// </summary>
    internal unsafe static int CopyPayloadChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Borrowed read of a database-object slot. No AddRef is made, and it returns null when empty.
    /// </summary>
    internal unsafe static GcDbObject* GetDbObjectPointer(SlotRecord027* a)
    {
        return (GcDbObject*)(*(long*)a);
    }


    /// <summary>
    /// Checked copy with the same three guards. It succeeds only when both pointers are set and
    /// _DestinationSize is at least _SourceSize, or when _SourceSize is zero.
    /// </summary>
    internal unsafe static int CopyCellChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Same contract. Example: 64 bytes into a 128-byte destination copies 64 bytes and returns 0.
    /// </summary>
    internal unsafe static int CopyFrameChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Runs the base open behaviour by viewing the managed-side overrule as its database overrule
    /// base. The status comes back unchanged.
    /// </summary>
    internal unsafe static Dalvivo.ErrorStatus OpenObjectOverrule(MgObjectOverrule* a, GcDbObject* pSubject, OpenMode mode)
    {
        return BaseOpenObject((GcDbObjectOverrule*)a, pSubject, mode);
    }


    /// <summary>
    /// Base close behaviour through the same reinterpret cast. The error status is passed through
    /// as returned.
    /// </summary>
    internal unsafe static Dalvivo.ErrorStatus CloseObjectOverrule(MgObjectOverrule* a, GcDbObject* pSubject)
    {
        return BaseCloseObject((GcDbObjectOverrule*)a, pSubject);
    }


    /// <summary>
    /// erasing is marshalled as a one-byte bool to match the native signature. The base result is
    /// returned unaltered.
    /// </summary>
    internal unsafe static Dalvivo.ErrorStatus EraseObjectOverrule(MgObjectOverrule* a, GcDbObject* pSubject, [MarshalAs(UnmanagedType.U1)] bool erasing)
    {
        return BaseEraseObject((GcDbObjectOverrule*)a, pSubject, erasing);
    }


    /// <summary>
    /// Forwards the property-class query. pClsid is passed straight through to the base
    /// implementation.
    /// </summary>
    internal unsafe static Dalvivo.ErrorStatus QueryPropertiesOverrule(MgPropertiesOverrule* a, GcDbObject* pSubject, _GUID* pClsid)
    {
        return BaseQueryProperties((GcDbPropertiesOverrule*)a, pSubject, pClsid);
    }


    /// <summary>
    /// Applies the base property behaviour to the entity. Nothing is returned and nothing is
    /// checked here.
    /// </summary>
    internal unsafe static void ApplyEntityPropertiesOverrule(MgPropertiesOverrule* a, GcDbEntity* pSubject)
    {
        BaseApplyEntityProperties((GcDbPropertiesOverrule*)a, pSubject);
    }


    /// <summary>
    /// Reads the overrule address from the slot without adding a reference.
    /// </summary>
    internal unsafe static MgPropertiesOverrule* GetPropertiesOverrulePointer(PropertiesOverruleRef* a)
    {
        return (MgPropertiesOverrule*)(*(long*)a);
    }



    /// <summary>
    /// Releases the properties-overrule reference once and clears the slot. An empty slot is
    /// ignored.
    /// </summary>
    internal unsafe static void ReleasePropertiesOverruleRef(PropertiesOverruleRef* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }

    /// <summary>
    /// Returns the handle's target as PropertiesOverrule. A zero handle value throws
    /// InvalidOperationException during conversion, and a target of another type throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static PropertiesOverrule GetPropertiesOverruleManaged(PropertiesOverruleHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        object target = gchandle.Target;
        return (PropertiesOverrule)target;
    }

    /// <summary>
    /// Sets the target of the existing handle. The stored handle value does not change.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static PropertiesOverruleHandle* SetPropertiesOverruleManaged(PropertiesOverruleHandle* a, PropertiesOverrule t)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Target = t;
        return a;
    }


    /// <summary>
    /// Borrowed read of the object-overrule slot.
    /// </summary>
    internal unsafe static MgObjectOverrule* GetObjectOverrulePointer(ObjectOverruleRef* a)
    {
        return (MgObjectOverrule*)(*(long*)a);
    }


    /// <summary>
    /// Releases and zeroes the object-overrule slot, so repeated calls release only once.
    /// </summary>
    internal unsafe static void ReleaseObjectOverruleRef(ObjectOverruleRef* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }

    /// <summary>
    /// Resolves the handle to its ObjectOverrule target. The handle must have been allocated and
    /// not freed.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static ObjectOverrule GetObjectOverruleManaged(ObjectOverruleHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        object target = gchandle.Target;
        return (ObjectOverrule)target;
    }

    /// <summary>
    /// Replaces the target in place, so native code holding this record reaches t from now on.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ObjectOverruleHandle* SetObjectOverruleManaged(ObjectOverruleHandle* a, ObjectOverrule t)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Target = t;
        return a;
    }


    /// <summary>
    /// Stores the object through SetBasePointer, then adds a reference to the slot's new contents
    /// when non-zero. The slot keeps its own count.
    /// </summary>
    internal unsafe static SlotRecord027* AssignDbObjectPointer(SlotRecord027* a, GcDbObject* pObject)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxAddRef(num);
        }
        return a;
    }


    internal unsafe static void MoveEdgeRefRange([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcDbEdgeRef* pDest, ulong nBufLen, GcDbEdgeRef* pSource, ulong nCount)
    {
    }


    internal unsafe static GcDbEdgeRef* PassThroughEdgeRef(GcDbEdgeRef* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Same effect as ReleasePropertiesOverruleRef: a non-zero slot is released once and zeroed.
    /// </summary>
    internal unsafe static void DisposePropertiesOverruleRef(PropertiesOverruleRef* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// SetBasePointer does the storing. param2 is ignored, and the slot is returned.
    /// </summary>
    internal unsafe static PropertiesOverruleRef* SetPropertiesOverrulePointer(PropertiesOverruleRef* a, MgPropertiesOverrule* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Releases and clears the object-overrule slot, mirroring ReleaseObjectOverruleRef.
    /// </summary>
    internal unsafe static void DisposeObjectOverruleRef(ObjectOverruleRef* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Passes the overrule to SetBasePointer as a generic object. param2 is unused.
    /// </summary>
    internal unsafe static ObjectOverruleRef* SetObjectOverrulePointer(ObjectOverruleRef* a, MgObjectOverrule* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Runs the properties-overrule core destructor on a record viewed as that core. It destructs
    /// only and frees no memory.
    /// </summary>
    internal unsafe static void ReleasePropertiesOverruleBase(NativeRecord21* a)
    {
        DestructPropertiesOverruleCore((PropertiesOverruleCore*)a);
    }


    /// <summary>
    /// Same core destructor as ReleasePropertiesOverruleBase, reached from the managed-side
    /// overrule pointer.
    /// </summary>
    internal unsafe static void ReleaseMgPropertiesOverrule(MgPropertiesOverrule* a)
    {
        DestructPropertiesOverruleCore((PropertiesOverruleCore*)a);
    }


    /// <summary>
    /// Destructs the object-overrule core in place. No memory is freed.
    /// </summary>
    internal unsafe static void ReleaseObjectOverruleBase(NativeRecord19* a)
    {
        DestructObjectOverruleCore((ObjectOverruleCore*)a);
    }


    /// <summary>
    /// Same core destructor, applied to the managed-side object overrule.
    /// </summary>
    internal unsafe static void ReleaseMgObjectOverrule(MgObjectOverrule* a)
    {
        DestructObjectOverruleCore((ObjectOverruleCore*)a);
    }


    /// <summary>
    /// Runs the general overrule destructor on the database properties overrule viewed as its base.
    /// </summary>
    internal unsafe static void ReleaseDbPropertiesOverrule(GcDbPropertiesOverrule* a)
    {
        DestructRxOverrule((GcRxOverrule*)a);
    }


    /// <summary>
    /// General overrule destructor for the database object overrule. It destructs only.
    /// </summary>
    internal unsafe static void ReleaseDbObjectOverrule(GcDbObjectOverrule* a)
    {
        DestructRxOverrule((GcRxOverrule*)a);
    }

    /// <summary>
    /// Frees the handle and zeroes the record. Calling it again throws, because the zero value
    /// cannot be converted to a GCHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreePropertiesOverruleHandle(PropertiesOverruleHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Free();
        *(long*)((void*)a) = (long)0;
    }

    /// <summary>
    /// Same release rule as FreePropertiesOverruleHandle: exactly one call per allocation, after
    /// which the record reads zero.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeObjectOverruleHandle(ObjectOverruleHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Free();
        *(long*)((void*)a) = (long)0;
    }

    /// <summary>
    /// Allocates a strong handle with a null target and stores it in the record.
    /// SetPropertiesOverruleManaged attaches the object afterwards.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static PropertiesOverruleHandle* AllocPropertiesOverruleHandle(PropertiesOverruleHandle* a)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)((void*)a) = (long)((ulong)intPtr);
        return a;
    }

    /// <summary>
    /// Allocates an empty strong handle for an object overrule. Until SetObjectOverruleManaged
    /// runs, a Get returns null.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static ObjectOverruleHandle* AllocObjectOverruleHandle(ObjectOverruleHandle* a)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)((void*)a) = (long)((ulong)intPtr);
        return a;
    }


    /// <summary>
    /// Checked copy using the shared codes. Example: a null source with _SourceSize 10 returns 22
    /// and sets errno to 22.
    /// </summary>
    internal unsafe static int CopyUnitChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Borrowed read of the OLE frame slot. It returns null when empty.
    /// </summary>
    internal unsafe static GcDbOle2Frame* GetOle2FramePointer(SlotRecord033* a)
    {
        return (GcDbOle2Frame*)(*(long*)a);
    }


    /// <summary>
    /// Releases the frame reference once and zeroes the slot.
    /// </summary>
    internal unsafe static void ReleaseOle2FrameRef(SlotRecord033* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Identical to ReleaseOle2FrameRef.
    /// </summary>
    internal unsafe static void DisposeOle2FrameRef(SlotRecord033* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// SetBasePointer stores the frame. param2 is not read.
    /// </summary>
    internal unsafe static SlotRecord033* SetOle2FramePointer(SlotRecord033* a, GcDbOle2Frame* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Same checked copy. A zero size short-circuits to 0 before either pointer is examined.
    /// </summary>
    internal unsafe static int CopyPartChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Borrowed read of the dimension slot. No AddRef is made.
    /// </summary>
    internal unsafe static GcDbOrdinateDimension* GetOrdinateDimensionPointer(SlotRecord034* a)
    {
        return (GcDbOrdinateDimension*)(*(long*)a);
    }


    /// <summary>
    /// Releases and clears the dimension slot. An empty slot is skipped.
    /// </summary>
    internal unsafe static void ReleaseOrdinateDimensionRef(SlotRecord034* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Same steps as ReleaseOrdinateDimensionRef.
    /// </summary>
    internal unsafe static void DisposeOrdinateDimensionRef(SlotRecord034* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Delegates storage to SetBasePointer and returns the slot.
    /// </summary>
    internal unsafe static SlotRecord034* SetOrdinateDimensionPointer(SlotRecord034* a, GcDbOrdinateDimension* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Checked copy. Example: destination 2 bytes, source 3 bytes gives 34 and leaves the
    /// destination untouched.
    /// </summary>
    internal unsafe static int CopyItemChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }



    /// <summary>
    /// Forwards the snap query to the base implementation by viewing the managed-side overrule as
    /// its database base. snapPoints and geomIds are passed through unchanged, and the status is
    /// returned as-is.
    /// </summary>
    internal unsafe static Dalvivo.ErrorStatus GetOsnapPoints(MgOsnapOverrule* a, GcDbEntity* pSubject, ObjectSnapModes osnapMode, long gsSelectionMark, GcGePoint3d* pickPoint, GcGePoint3d* lastPoint, GcGeMatrix3d* xWorldToEye, NativeBlock047* snapPoints, NativeBlock083* geomIds)
    {
        return BaseGetOsnapPoints((GcDbOsnapOverrule*)a, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints, geomIds);
    }


    /// <summary>
    /// Same forwarding with insertionMat added, which selects the base overload that takes an
    /// insertion matrix.
    /// </summary>
    internal unsafe static Dalvivo.ErrorStatus GetOsnapPointsWithInsertion(MgOsnapOverrule* a, GcDbEntity* pSubject, ObjectSnapModes osnapMode, long gsSelectionMark, GcGePoint3d* pickPoint, GcGePoint3d* lastPoint, GcGeMatrix3d* xWorldToEye, NativeBlock047* snapPoints, NativeBlock083* geomIds, GcGeMatrix3d* insertionMat)
    {
        return BaseGetOsnapPoints((GcDbOsnapOverrule*)a, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints, geomIds, insertionMat);
    }

    /// <summary>
    /// Returns the base decision, marshalled as a one-byte bool for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanOverruleOsnap(MgOsnapOverrule* a, GcDbEntity* pSubject)
    {
        return BaseCanOverruleOsnap((GcDbOsnapOverrule*)a, pSubject);
    }


    /// <summary>
    /// Borrowed read of the snap-overrule slot.
    /// </summary>
    internal unsafe static MgOsnapOverrule* GetOsnapOverrulePointer(OsnapOverruleRef* a)
    {
        return (MgOsnapOverrule*)(*(long*)a);
    }


    /// <summary>
    /// Releases the snap-overrule reference and zeroes the slot.
    /// </summary>
    internal unsafe static void ReleaseOsnapOverruleRef(OsnapOverruleRef* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }

    /// <summary>
    /// Resolves the handle to its OsnapOverrule target. It throws on a zero handle or a target of
    /// another type, and returns null if no target was set.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static OsnapOverrule GetOsnapOverruleManaged(OsnapOverruleHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        object target = gchandle.Target;
        return (OsnapOverrule)target;
    }

    /// <summary>
    /// Swaps the handle's target without changing the stored handle value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static OsnapOverruleHandle* SetOsnapOverruleManaged(OsnapOverruleHandle* a, OsnapOverrule t)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Target = t;
        return a;
    }


    /// <summary>
    /// Same effect as ReleaseOsnapOverruleRef.
    /// </summary>
    internal unsafe static void ResetOsnapOverruleRef(OsnapOverruleRef* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Stores the overrule through SetBasePointer. param2 is ignored.
    /// </summary>
    internal unsafe static OsnapOverruleRef* SetOsnapOverrulePointer(OsnapOverruleRef* a, MgOsnapOverrule* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// Destructs the snap-overrule core in place without freeing memory.
    /// </summary>
    internal unsafe static void ReleaseOsnapOverruleBase(NativeRecord20* a)
    {
        DestructOsnapOverruleCore((OsnapOverruleCore*)a);
    }


    /// <summary>
    /// Same core destructor, reached from the managed-side snap overrule.
    /// </summary>
    internal unsafe static void ReleaseMgOsnapOverrule(MgOsnapOverrule* a)
    {
        DestructOsnapOverruleCore((OsnapOverruleCore*)a);
    }


    /// <summary>
    /// Runs the general overrule destructor on the database snap overrule.
    /// </summary>
    internal unsafe static void ReleaseDbOsnapOverrule(GcDbOsnapOverrule* a)
    {
        DestructRxOverrule((GcRxOverrule*)a);
    }

    /// <summary>
    /// Frees the handle once and zeroes the record, so later reads fail rather than use a freed
    /// handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeOsnapOverruleHandle(OsnapOverruleHandle* a)
    {
        nint x = new IntPtr(*(long*)((void*)a));
        GCHandle gchandle = (GCHandle)x;
        gchandle.Free();
        *(long*)((void*)a) = (long)0;
    }

    /// <summary>
    /// Allocates an empty strong handle. SetOsnapOverruleManaged must fill it before a read returns
    /// an object.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OsnapOverruleHandle* AllocOsnapOverruleHandle(OsnapOverruleHandle* a)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)((void*)a) = (long)((ulong)intPtr);
        return a;
    }


    /// <summary>
    /// Shared checked copy: 0 on success or an empty copy, 22 for null pointers, 34 for a short
    /// destination.
    /// </summary>
    internal unsafe static int CopyTokenChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Borrowed read of the snap-point reference slot.
    /// </summary>
    internal unsafe static GcDbOsnapPointRef* GetOsnapPointRefPointer(SlotRecord035* a)
    {
        return (GcDbOsnapPointRef*)(*(long*)a);
    }


    /// <summary>
    /// Releases and zeroes the snap-point reference slot.
    /// </summary>
    internal unsafe static void ReleaseOsnapPointRef(SlotRecord035* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// Identical to ReleaseOsnapPointRef.
    /// </summary>
    internal unsafe static void DisposeOsnapPointRef(SlotRecord035* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0L)
        {
            gcrxRelease(num);
            *(long*)a = 0L;
        }
    }


    /// <summary>
    /// SetBasePointer stores the reference. param2 is unused.
    /// </summary>
    internal unsafe static SlotRecord035* SetOsnapPointRefPointer(SlotRecord035* a, GcDbOsnapPointRef* pObject, GcRxObjMod param2)
    {
        SetBasePointer((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
        return a;
    }


    /// <summary>
    /// The block's first 8 bytes hold the array base, and elements are 56 bytes apart. Example:
    /// index 2 gives base plus 112. No range check is made, so index must be below the element
    /// count.
    /// </summary>
    internal unsafe static GcDbFullSubentPath* GetFullSubentPathAt(NativeBlock021* a, int index)
    {
        return (GcDbFullSubentPath*)(index * 56L + *(long*)a);
    }


    /// <summary>
    /// Sets the handle buffer's length to zero through SetHandleBufferLength.
    /// </summary>
    internal unsafe static void ResetHandleBuffer(NativeBlock026* a)
    {
        SetHandleBufferLength(a, 0);
    }


    /// <summary>
    /// Elements are 8 bytes apart from the base stored at the start of the block. Example: index 5
    /// gives base plus 40. The caller must keep index in range.
    /// </summary>
    internal unsafe static GcDbHandle* GetHandleAt2(NativeBlock026* a, int index)
    {
        return (GcDbHandle*)(index * 8L + *(long*)a);
    }


    internal unsafe static void MoveHandleRange([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcDbHandle* pDest, ulong nBufLen, GcDbHandle* pSource, ulong nCount)
    {
    }


    internal unsafe static GcDbHandle* PassThroughHandle(GcDbHandle* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Checked copy with the shared guards. errno is written only on failure.
    /// </summary>
    internal unsafe static int CopyRecordChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Same contract as the other checked copies. Example: 100 bytes into 100 bytes returns 0.
    /// </summary>
    internal unsafe static int CopySliceChecked(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        int num;
        checked
        {
            if (_SourceSize == 0L)
            {
                num = 0;
            }
            else
            {
                if (_Destination == null)
                {
                    *(_errno()) = 22;
                    _invalid_parameter_noinfo();
                    num = 22;
                }
                else
                {
                    if (_Source == null)
                    {
                        *(_errno()) = 22;
                        _invalid_parameter_noinfo();
                        num = 22;
                    }
                    else
                    {
                        if (_DestinationSize < _SourceSize)
                        {
                            *(_errno()) = 34;
                            _invalid_parameter_noinfo();
                            num = 34;
                        }
                        else
                        {
                            memmove(_Destination, _Source, _SourceSize);
                            num = 0;
                        }
                    }
                }
            }
        }
        return num;
    }


    /// <summary>
    /// Sets the edge buffer's length to zero via SetEdgeBufferLength.
    /// </summary>
    internal unsafe static void ResetEdgeBuffer(NativeBlock017* a)
    {
        SetEdgeBufferLength(a, 0);
    }


    /// <summary>
    /// Elements are 80 bytes apart from the stored base. Example: index 2 gives base plus 160.
    /// There is no bounds check.
    /// </summary>
    internal unsafe static GcDbEdgeRef* GetEdgeRefAt(NativeBlock017* a, int index)
    {
        return (GcDbEdgeRef*)(index * 80L + *(long*)a);
    }
}
