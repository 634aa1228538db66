/*
 * Wraps raw native object slots and GC handles for managed code, plus a family of bounds-checked
 * memory copies. Each slot pointer is read as a 64-bit address in its first eight bytes. Get
 * methods return that address cast to the wanted type. Slot-based Release and Dispose methods hand
 * a non-zero address to gcrxRelease and then zero the slot, AddRef methods pass it to gcrxAddRef,
 * and Assign methods hand the slot to adgx. The Copy...Checked methods validate their arguments
 * before calling memmove, and report failure through _errno, _invalid_parameter_noinfo and a
 * returned code. The handle helpers keep a GCHandle value in a native slot so a managed
 * LayoutManager or DBObjectEventExtender can be reached from it; a LayoutManager handle is created
 * by AllocLayoutManagerHandle before its target is read or set, and FreeLayoutManagerHandle ends
 * it.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Solvania.Renvevel.DatabaseServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Value written to errno and returned by each Copy...Checked helper when sourceSize is
	/// non-zero and either pointer is null.
	/// </summary>
	private const int InvalidArgumentError = 22;

	/// <summary>
	/// Value written to errno and returned by each Copy...Checked helper when destinationSize is
	/// smaller than sourceSize; no bytes are copied in that case.
	/// </summary>
	private const int RangeError = 34;

	/// <summary>
	/// Copies sourceSize bytes from source to destination only after the checks below pass. It
	/// returns 0 on success, or the same error code it stored in errno. Example: destinationSize 16
	/// with sourceSize 32 fails with RangeError and leaves the destination untouched, while
	/// destinationSize 32 with sourceSize 16 copies 16 bytes and returns 0.
	/// </summary>
	internal unsafe static int CopyMemoryChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		// The empty case is tested first, so a zero-length copy succeeds even when either pointer
		// is null, and nothing is reported.
		if (sourceSize == 0)
		{
			return 0;
		}
		// On a null destination, errno is set first, then _invalid_parameter_noinfo is called,
		// then the same code is returned.
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		// Sizes are compared in bytes with a strict less-than, so an exact fit is allowed.
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		// memmove is used, so overlapping source and destination ranges are still copied
		// correctly.
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Returns the address stored in the slot's first eight bytes, typed as a GcDbLayerTableRecord
	/// pointer, with no reference counting; an empty slot gives null.
	/// </summary>
	internal unsafe static GcDbLayerTableRecord* GetBaseObject(SlotRecord008* pointer)
	{
		return (GcDbLayerTableRecord*)(*(long*)pointer);
	}

	/// <summary>
	/// Drops the slot's reference. A non-zero address goes to gcrxRelease and the slot is then
	/// zeroed, so a second call finds 0 and does nothing.
	/// </summary>
	internal unsafe static void ReleaseObjectHandle(SlotRecord008* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			// The slot is zeroed only after the release call, and only in this branch; an empty
			// slot is left as it is.
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Calls adgx on the slot alone first, then calls xnw with the slot and the value adij gives
	/// for pObject. It returns the same slot pointer so calls can be chained.
	/// </summary>
	internal unsafe static SlotRecord008* AssignBaseObject(SlotRecord008* pointer, GcBaseObjectPtr* pObject)
	{
		adgx((GcBaseObjectPtr*)pointer);
		xnw(pointer, adij(pObject));
		return pointer;
	}

	/// <summary>
	/// Same steps as ReleaseObjectHandle: it releases a non-zero address and then clears the slot,
	/// and it is a no-op on an already cleared slot.
	/// </summary>
	internal unsafe static void DisposeObjectHandle(SlotRecord008* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Adds a reference to the stored object without changing the slot. An empty slot is skipped,
	/// so callers need not test for zero first.
	/// </summary>
	internal unsafe static void AddRefObjectHandle(SlotRecord008* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxAddRef(objectAddress);
		}
	}

	/// <summary>
	/// Same contract as CopyMemoryChecked. It returns 0 for a zero count or a finished copy,
	/// InvalidArgumentError for a null pointer, and RangeError when destinationSize is below
	/// sourceSize.
	/// </summary>
	internal unsafe static int CopySpanChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the slot's stored address as a layer table record pointer; no reference is added or
	/// dropped.
	/// </summary>
	internal unsafe static GcDbLayerTableRecord* GetLayerTableRecord(SlotRecord008* pointer)
	{
		return (GcDbLayerTableRecord*)(*(long*)pointer);
	}

	/// <summary>
	/// Hands the slot, cast to GcBaseObjectPtr, and the record, cast to GcRxObject, to adgx, then
	/// returns the slot so the call can be chained.
	/// </summary>
	internal unsafe static SlotRecord008* AssignLayerTableRecord(SlotRecord008* pointer, GcDbLayerTableRecord* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Worked case: with sourceSize 8, a null source and a valid 8-byte destination, the source
	/// test fails and InvalidArgumentError is both stored in errno and returned.
	/// </summary>
	internal unsafe static int CopyBytesChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Layout slots keep the object address in their first eight bytes like the other slots here,
	/// so the read is a plain 64-bit load.
	/// </summary>
	internal unsafe static GcDbLayout* GetLayout(SlotRecord009* pointer)
	{
		return (GcDbLayout*)(*(long*)pointer);
	}

	/// <summary>
	/// Returns the stored plot settings address without adding a reference. A later
	/// ReleasePlotSettings on the same slot zeroes the slot but does not change the pointer
	/// returned here.
	/// </summary>
	internal unsafe static GcDbPlotSettings* GetPlotSettings(SlotRecord042* pointer)
	{
		return (GcDbPlotSettings*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases once and clears the slot. The address is read as ulong, so any non-zero value
	/// counts as a live object.
	/// </summary>
	internal unsafe static void ReleasePlotSettings(SlotRecord042* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Unlike AssignLayoutManager, this calls only adgx and makes no gcrxAddRef call of its own.
	/// </summary>
	internal unsafe static SlotRecord009* AssignLayout(SlotRecord009* pointer, GcDbLayout* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same steps as ReleasePlotSettings; either one empties a plot settings slot.
	/// </summary>
	internal unsafe static void DisposePlotSettings(SlotRecord042* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Returns the same slot pointer it was given, after the adgx call.
	/// </summary>
	internal unsafe static SlotRecord042* AssignPlotSettings(SlotRecord042* pointer, GcDbPlotSettings* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// The order of the checks decides which code is reported. With a null destination and a
	/// too-small destinationSize, InvalidArgumentError is returned because the pointer tests run
	/// before the size test.
	/// </summary>
	internal unsafe static int CopyRangeChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Passes the reactor, cast to GcRxObject, straight to adis. Unlike the slot-based release
	/// methods, there is no slot here to zero.
	/// </summary>
	internal unsafe static void ReleaseLayoutManagerReactor(GcDbLayoutManagerReactor* reactor)
	{
		adis((GcRxObject*)reactor);
	}

	/// <summary>
	/// Takes the stored address out of the slot and zeroes the slot without calling gcrxRelease.
	/// Any reference the slot held therefore goes with the returned pointer, and a later
	/// ReleaseReactorImpl on this slot does nothing.
	/// </summary>
	internal unsafe static LayoutManagerReactorImpl* DetachReactorImpl(ReactorHandle* pointer)
	{
		// The value is read before the slot is cleared; reversing these two steps would return
		// null.
		long result = *(long*)pointer;
		*(long*)pointer = 0L;
		return (LayoutManagerReactorImpl*)result;
	}

	/// <summary>
	/// Releases a held reactor object and clears the slot; a slot already emptied by
	/// DetachReactorImpl is skipped.
	/// </summary>
	internal unsafe static void ReleaseReactorImpl(ReactorHandle* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Rebinds an existing GCHandle to a different LayoutManager and returns the slot. The slot
	/// must already hold a handle from AllocLayoutManagerHandle, and the handle value stays the
	/// same, so anything holding the slot sees the new target.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static LayoutManagerHandle* SetLayoutManagerTarget(LayoutManagerHandle* handle, LayoutManager target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		// The stored 64-bit value is turned back into a GCHandle through IntPtr, the reverse of
		// how AllocLayoutManagerHandle stored it.
		GCHandle gcHandle = (GCHandle)intPtr;
		// GCHandle is a wrapper around the handle value, so setting Target on this local copy
		// changes the shared handle.
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Frees the GCHandle held in the slot and then zeroes the slot, ending the lifecycle begun by
	/// AllocLayoutManagerHandle. It should run once per allocated handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeLayoutManagerHandle(LayoutManagerHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates a GCHandle of the default type, which keeps target reachable, and writes its value
	/// into the slot, overwriting whatever the slot held.
	/// </summary>
	internal unsafe static LayoutManagerHandle* AllocLayoutManagerHandle(LayoutManagerHandle* handle, LayoutManager target)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(target);
		*(long*)handle = (long)value;
		return handle;
	}

	/// <summary>
	/// Returns the layout manager address from the slot without touching its reference count.
	/// </summary>
	internal unsafe static GcDbLayoutManager* GetLayoutManager(SlotRecord010* pointer)
	{
		return (GcDbLayoutManager*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases the held layout manager and zeroes the slot; DisposeLayoutManager has the same
	/// steps.
	/// </summary>
	internal unsafe static void ReleaseLayoutManager(SlotRecord010* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// After adgx runs, whatever address the slot now holds gets an extra reference through
	/// gcrxAddRef, and a zero slot skips it. This makes one more gcrxAddRef call than the Assign
	/// methods that only call adgx.
	/// </summary>
	internal unsafe static SlotRecord010* AssignLayoutManager(SlotRecord010* pointer, GcDbLayoutManager* pObject)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		// The slot is read again after adgx instead of using pObject, so the reference goes to
		// what the slot actually holds.
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxAddRef(objectAddress);
		}
		return pointer;
	}

	/// <summary>
	/// Same release-and-clear steps as ReleaseReactorImpl, for a reactor slot.
	/// </summary>
	internal unsafe static void ReleaseReactorHandle(ReactorHandle* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Stores the reactor implementation through adgx, with the slot cast to GcBaseObjectPtr, and
	/// returns the slot.
	/// </summary>
	internal unsafe static ReactorHandle* AssignReactorImpl(ReactorHandle* pointer, LayoutManagerReactorImpl* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Release-and-clear for a layout manager slot; calls after the first find zero and do nothing.
	/// </summary>
	internal unsafe static void DisposeLayoutManager(SlotRecord010* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Adds a reference to the stored layout manager only when the slot is non-zero; the slot value
	/// itself is unchanged.
	/// </summary>
	internal unsafe static void AddRefLayoutManager(SlotRecord010* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxAddRef(objectAddress);
		}
	}

	/// <summary>
	/// Worked case: destinationSize 100 with sourceSize 100 passes the strict size test, and all
	/// 100 bytes are copied.
	/// </summary>
	internal unsafe static int CopyBlockChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Turns the slot's value back into a GCHandle and returns its Target cast to LayoutManager. A
	/// null target returns null, and a target of another type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static LayoutManager GetLayoutManagerTarget(LayoutManagerHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		return (LayoutManager)((GCHandle)intPtr).Target;
	}

	/// <summary>
	/// Same steps as GetLayoutManagerTarget; the handle is only read, never freed or changed.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static LayoutManager PeekLayoutManagerTarget(LayoutManagerHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		return (LayoutManager)((GCHandle)intPtr).Target;
	}

	/// <summary>
	/// Worked case: sourceSize 0 returns 0 at once, even with destinationSize 0 and both pointers
	/// null, and errno is left untouched.
	/// </summary>
	internal unsafe static int CopyArrayChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the leader address from the slot; a cleared slot gives null.
	/// </summary>
	internal unsafe static GcDbLeader* GetLeader(SlotRecord011* pointer)
	{
		return (GcDbLeader*)(*(long*)pointer);
	}

	/// <summary>
	/// A non-zero leader address goes to gcrxRelease and the slot is then cleared, so the object is
	/// not released twice through this slot.
	/// </summary>
	internal unsafe static void ReleaseLeader(SlotRecord011* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseLeader.
	/// </summary>
	internal unsafe static void DisposeLeader(SlotRecord011* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the leader to adgx through the slot and returns the slot for chaining.
	/// </summary>
	internal unsafe static SlotRecord011* AssignLeader(SlotRecord011* pointer, GcDbLeader* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Despite its different name, this uses the same checks, order and return codes as the other
	/// Copy...Checked helpers.
	/// </summary>
	internal unsafe static int CopyBufferSafely(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the light address from the slot; no reference is added.
	/// </summary>
	internal unsafe static GcDbLight* GetLight(SlotRecord012* pointer)
	{
		return (GcDbLight*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held light and zeroes the slot; an empty slot is skipped.
	/// </summary>
	internal unsafe static void ReleaseLight(SlotRecord012* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseLight.
	/// </summary>
	internal unsafe static void DisposeLight(SlotRecord012* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Passes the slot and the light to adgx and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord012* AssignLight(SlotRecord012* pointer, GcDbLight* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Worked case: destinationSize 4 with sourceSize 5 fails the size test, so RangeError is
	/// stored and returned and no partial 4-byte copy is made.
	/// </summary>
	internal unsafe static int CopySegmentChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the two-line angular dimension address from a NativeRecord52 slot, which uses the same
	/// first-eight-bytes layout as the SlotRecord types.
	/// </summary>
	internal unsafe static GcDb2LineAngularDimension* GetAngularDimension(NativeRecord52* pointer)
	{
		return (GcDb2LineAngularDimension*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held dimension and zeroes the slot, so repeated calls are no-ops.
	/// </summary>
	internal unsafe static void ReleaseAngularDimension(NativeRecord52* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseAngularDimension.
	/// </summary>
	internal unsafe static void DisposeAngularDimension(NativeRecord52* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the dimension to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static NativeRecord52* AssignAngularDimension(NativeRecord52* pointer, GcDb2LineAngularDimension* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Returns 0 for both an empty request and a finished copy, so a 0 result does not by itself
	/// show that any bytes moved.
	/// </summary>
	internal unsafe static int CopyWindowChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// A null source with a non-zero count is reported even when the destination is valid and large
	/// enough.
	/// </summary>
	internal unsafe static int CopyStreamChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the linetype record address from the slot without reference counting.
	/// </summary>
	internal unsafe static GcDbLinetypeTableRecord* GetLinetype(SlotRecord014* pointer)
	{
		return (GcDbLinetypeTableRecord*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held linetype record and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseLinetype(SlotRecord014* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseLinetype.
	/// </summary>
	internal unsafe static void DisposeLinetype(SlotRecord014* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the linetype record to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord014* AssignLinetype(SlotRecord014* pointer, GcDbLinetypeTableRecord* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Each failure path calls _invalid_parameter_noinfo once, after setting errno, and the success
	/// paths never call it.
	/// </summary>
	internal unsafe static int CopyCellsChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// sourceSize is a ulong, so negative counts cannot occur. The nuint cast at the copy is
	/// reached only after the size has been checked against destinationSize.
	/// </summary>
	internal unsafe static int CopyFramesChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the linked table data address from the slot.
	/// </summary>
	internal unsafe static GcDbLinkedTableData* GetLinkedTableData(SlotRecord015* pointer)
	{
		return (GcDbLinkedTableData*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases held linked table data and zeroes the slot.
	/// </summary>
	internal unsafe static void ReleaseLinkedTableData(SlotRecord015* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseLinkedTableData.
	/// </summary>
	internal unsafe static void DisposeLinkedTableData(SlotRecord015* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the linked table data to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord015* AssignLinkedTableData(SlotRecord015* pointer, GcDbLinkedTableData* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyItemsChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the lofted surface address from the slot.
	/// </summary>
	internal unsafe static GcDbLoftedSurface* GetLoftedSurface(SlotRecord016* pointer)
	{
		return (GcDbLoftedSurface*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held lofted surface and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseLoftedSurface(SlotRecord016* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Calls adgx with only the slot, cast to GcBaseObjectPtr, and returns the same slot; no object
	/// argument is passed.
	/// </summary>
	internal unsafe static NativeRecord106* AddRefObjectPointer(NativeRecord106* pointer)
	{
		adgx((GcBaseObjectPtr*)pointer);
		return pointer;
	}

	/// <summary>
	/// Same steps as ReleaseLoftedSurface.
	/// </summary>
	internal unsafe static void DisposeLoftedSurface(SlotRecord016* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the lofted surface to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord016* AssignLoftedSurface(SlotRecord016* pointer, GcDbLoftedSurface* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Returns the array pointer unchanged; no elements are read, copied or counted.
	/// </summary>
	internal unsafe static GcDbEntity** PassThroughEntityArray(GcDbEntity** entities)
	{
		return entities;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyTokensChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Calls ahcg on options in every case, then frees the memory with delete, passing 8 as the
	/// size argument, only when bit 0 of flags is set. Example: flags 1 or 3 frees it, flags 0 or 2
	/// does not. The original pointer is returned either way, so after a freeing call it must not
	/// be dereferenced.
	/// </summary>
	internal unsafe static void* DeleteLoftOptions(GcDbLoftOptions* options, uint flags)
	{
		ahcg(options);
		if ((flags & 1) != 0)
		{
			delete(options, 8uL);
		}
		return options;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyFieldsChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyPairsChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the long transaction address from the slot.
	/// </summary>
	internal unsafe static GcDbLongTransaction* GetLongTransaction(SlotRecord017* pointer)
	{
		return (GcDbLongTransaction*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held long transaction and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseLongTransaction(SlotRecord017* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseLongTransaction.
	/// </summary>
	internal unsafe static void DisposeLongTransaction(SlotRecord017* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the long transaction to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord017* AssignLongTransaction(SlotRecord017* pointer, GcDbLongTransaction* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyNodesChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyEdgesChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the material address from the slot.
	/// </summary>
	internal unsafe static GcDbMaterial* GetMaterial(SlotRecord022* pointer)
	{
		return (GcDbMaterial*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held material and zeroes the slot.
	/// </summary>
	internal unsafe static void ReleaseMaterial(SlotRecord022* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Reads the material texture address from a SlotRecord126 slot, with no reference counting.
	/// </summary>
	internal unsafe static GcGiMaterialTexture* GetMaterialTexture(SlotRecord126* pointer)
	{
		return (GcGiMaterialTexture*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held texture and zeroes the slot.
	/// </summary>
	internal unsafe static void ReleaseMaterialTexture(SlotRecord126* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Like AssignLayoutManager, this adds a reference to whatever the slot holds after adgx runs,
	/// and skips it if the slot is zero.
	/// </summary>
	internal unsafe static SlotRecord126* AssignMaterialTexture(SlotRecord126* pointer, GcGiMaterialTexture* pObject)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxAddRef(objectAddress);
		}
		return pointer;
	}

	/// <summary>
	/// Same steps as ReleaseMaterial.
	/// </summary>
	internal unsafe static void DisposeMaterial(SlotRecord022* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the material to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord022* AssignMaterial(SlotRecord022* pointer, GcDbMaterial* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same steps as ReleaseMaterialTexture.
	/// </summary>
	internal unsafe static void DisposeMaterialTexture(SlotRecord126* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Adds a reference to a held texture and leaves the slot unchanged; an empty slot is skipped.
	/// </summary>
	internal unsafe static void AddRefMaterialTexture(SlotRecord126* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxAddRef(objectAddress);
		}
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyLayersChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the render settings address from the slot.
	/// </summary>
	internal unsafe static GcDbMentalRayRenderSettings* GetMentalRayRenderSettings(SlotRecord023* pointer)
	{
		return (GcDbMentalRayRenderSettings*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases held render settings and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseMentalRaySettings(SlotRecord023* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseMentalRaySettings.
	/// </summary>
	internal unsafe static void DisposeMentalRaySettings(SlotRecord023* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the render settings to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord023* AssignMentalRaySettings(SlotRecord023* pointer, GcDbMentalRayRenderSettings* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyGridChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyTableChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Turns the slot's value back into a GCHandle and returns its target as a
	/// DBObjectEventExtender; a null target gives null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DBObjectEventExtender GetObjectEventExtender(ObjectEventExtenderHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		return (DBObjectEventExtender)((GCHandle)intPtr).Target;
	}

	/// <summary>
	/// Points the existing GCHandle at a different event extender and returns the slot. No handle
	/// is allocated here, so the slot must already hold a live handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ObjectEventExtenderHandle* SetObjectEventExtenderTarget(ObjectEventExtenderHandle* handle, DBObjectEventExtender target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyVectorChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the block reference address from the slot.
	/// </summary>
	internal unsafe static GcDbMInsertBlock* GetMInsertBlock(SlotRecord018* pointer)
	{
		return (GcDbMInsertBlock*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held object and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseMInsertBlock(SlotRecord018* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseMInsertBlock.
	/// </summary>
	internal unsafe static void DisposeMInsertBlock(SlotRecord018* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the object to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord018* AssignMInsertBlock(SlotRecord018* pointer, GcDbMInsertBlock* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same checks and codes as CopyMemoryChecked.
	/// </summary>
	internal unsafe static int CopyMatrixChecked(void* destination, ulong destinationSize, void* source, ulong sourceSize)
	{
		if (sourceSize == 0)
		{
			return 0;
		}
		if (destination == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (source == null)
		{
			*_errno() = InvalidArgumentError;
			_invalid_parameter_noinfo();
			return InvalidArgumentError;
		}
		if (destinationSize < sourceSize)
		{
			*_errno() = RangeError;
			_invalid_parameter_noinfo();
			return RangeError;
		}
		memmove(destination, source, (nuint)sourceSize);
		return 0;
	}

	/// <summary>
	/// Reads the GcDbMLeader address from the slot.
	/// </summary>
	internal unsafe static GcDbMLeader* GetMLeader(SlotRecord019* pointer)
	{
		return (GcDbMLeader*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held GcDbMLeader and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseMLeader(SlotRecord019* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Reads the GcDbMLeaderStyle address from a separate SlotRecord020 slot.
	/// </summary>
	internal unsafe static GcDbMLeaderStyle* GetMLeaderStyle(SlotRecord020* pointer)
	{
		return (GcDbMLeaderStyle*)(*(long*)pointer);
	}

	/// <summary>
	/// Releases a held style and clears the slot.
	/// </summary>
	internal unsafe static void ReleaseMLeaderStyle(SlotRecord020* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Same steps as ReleaseMLeader.
	/// </summary>
	internal unsafe static void DisposeMLeader(SlotRecord019* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the GcDbMLeader to adgx through the slot and returns the slot.
	/// </summary>
	internal unsafe static SlotRecord019* AssignMLeader(SlotRecord019* pointer, GcDbMLeader* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}

	/// <summary>
	/// Same steps as ReleaseMLeaderStyle.
	/// </summary>
	internal unsafe static void DisposeMLeaderStyle(SlotRecord020* pointer)
	{
		ulong objectAddress = (ulong)(*(long*)pointer);
		if (objectAddress != 0)
		{
			gcrxRelease(objectAddress);
			*(long*)pointer = 0L;
		}
	}

	/// <summary>
	/// Hands the style to adgx through the slot and returns the slot, with no added reference of
	/// its own.
	/// </summary>
	internal unsafe static SlotRecord020* AssignMLeaderStyle(SlotRecord020* pointer, GcDbMLeaderStyle* pObject, GcRxObjMod mode)
	{
		adgx((GcBaseObjectPtr*)pointer, (GcRxObject*)pObject);
		return pointer;
	}
}
