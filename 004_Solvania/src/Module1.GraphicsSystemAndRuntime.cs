/*
 * Thin pointer-level helpers that let managed code work with native graphics-system and runtime
 * objects. Reference-counted native objects sit in one-word holders. Assign* routes through
 * AssignBaseObject, Take* hands the stored pointer out and zeroes the slot, and Release* calls
 * gcrxRelease and zeroes it. Managed objects such as selection reactors, enumerators, dynamic
 * linkers and progress meters are reached from native memory through a GCHandle whose integer
 * value sits in a root's first eight bytes; Alloc must run before Set or Get, and Free ends the
 * cycle. The element-typed SafeMove* wrappers scale element counts to byte counts and pass them to
 * SafeMove* routines that all share one checked memmove body.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.GraphicsSystem;
using Solvania.Renvevel.Runtime;

partial class Module1
{
	/// <summary>
	/// Reinterprets the block as a WorldDashTarget and forwards every argument unchanged. The U1
	/// marshal attribute makes the result cross to native callers as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ContainsSubEntityPoints(NativeBlockB* block, uint numVertices, GcGePoint3d* vertexList, long baseSubEntMarker)
	{
		return ContainsSubEntityPointsCore((WorldDashTarget*)block, numVertices, vertexList, baseSubEntMarker);
	}

	/// <summary>
	/// The holder's first eight bytes are the native object pointer. A nonzero pointer is released
	/// once and the slot zeroed, so a second call finds 0 and does nothing. An empty holder is left
	/// untouched.
	/// </summary>
	internal unsafe static void ReleaseHandle(WorldGeometryHolder* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0ul) {
			gcrxRelease(pointer);
			*(long*)holder = 0L;
		}
	}

	/// <summary>
	/// The holders below store a raw object: adgx adds a reference to the new object and releases
	/// the old one.
	/// </summary>
	internal unsafe static void AssignBaseObject(GcBaseObjectPtr* holder, GcRxObject* pObject)
	{
		adgx(holder, pObject);
	}

	/// <summary>
	/// objMod is not read. The holder is treated as the same one-word layout as GcBaseObjectPtr, so
	/// reference handling is exactly what AssignBaseObject does. Returning the holder lets calls
	/// chain like an assignment.
	/// </summary>
	internal unsafe static WorldGeometryHolder* AssignWorldGeometry(WorldGeometryHolder* holder, OdMgWorldGeometry* pObject, GcRxObjMod objMod)
	{
		AssignBaseObject((GcBaseObjectPtr*)holder, (GcRxObject*)pObject);
		return holder;
	}

	/// <summary>
	/// Checked byte copy through memmove, so overlapping ranges are allowed. The order of checks
	/// matters: a zero _SourceSize returns 0 before the null test, so null pointers pass when
	/// nothing is copied. Otherwise a null pointer sets errno to 22 (EINVAL) and a destination
	/// smaller than the source sets 34 (ERANGE), each before calling the runtime's
	/// invalid-parameter handler. For example, a 16-byte destination and a 24-byte source copy
	/// nothing and return 34.
	/// </summary>
	internal unsafe static int SafeMoveBytes(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Same checks, return codes and memmove as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveRegion(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// No conversion happens. The pointer is only reinterpreted, so the result addresses the
	/// extents' first bytes read as a point and stays valid only as long as the extents do.
	/// </summary>
	internal unsafe static GcGePoint3d* ExtentsAsPoints(GcGeExtents3d* extents)
	{
		return (GcGePoint3d*)extents;
	}

	/// <summary>
	/// _atexit_m queues OnModuleExit to run among the module's exit handlers; each call adds
	/// another registration.
	/// </summary>
	internal unsafe static void RegisterExitHandler()
	{
		_atexit_m((delegate*<void>)(&OnModuleExit));
	}

	/// <summary>
	/// The three Get*PrimitiveType helpers ignore their argument and return the fixed kind matching
	/// the pointer type: box, sphere or oriented box.
	/// </summary>
	internal unsafe static GcGsCullingPrimitive.PrimitiveType GetBoxPrimitiveType(GcGsCullingBBox* box)
	{
		return GcGsCullingPrimitive.PrimitiveType.kPrimBBox;
	}

	internal unsafe static GcGsCullingPrimitive.PrimitiveType GetSpherePrimitiveType(GcGsCullingBSphere* sphere)
	{
		return GcGsCullingPrimitive.PrimitiveType.kPrimBSphere;
	}

	internal unsafe static GcGsCullingPrimitive.PrimitiveType GetOrientedBoxPrimitiveType(GcGsCullingOBBox* box)
	{
		return GcGsCullingPrimitive.PrimitiveType.kPrimOBBox;
	}

	/// <summary>
	/// Returns the dictionary pointer stored in the holder's first word without touching its
	/// reference count; the holder keeps ownership.
	/// </summary>
	internal unsafe static GcRxDictionary* GetDictionary(RxDictionaryHolder* holder)
	{
		return *(GcRxDictionary**)holder;
	}

	/// <summary>
	/// The Clear* wrappers forward to their *Core routine with 0 as the second argument.
	/// </summary>
	internal unsafe static void ClearCadArray(NativeBlock053* array)
	{
		ClearCadArrayCore(array, 0);
	}

	internal unsafe static void ClearFzItems(NativeBlock089* array)
	{
		ClearFzItemsCore(array, 0);
	}

	/// <summary>
	/// The block's first word is the element buffer, and the result is index elements past it, so
	/// index 3 is 12 bytes in. The index is not compared with any length here, so callers must keep
	/// it inside the buffer.
	/// </summary>
	internal unsafe static uint* GetUintElementAt(NativeBlock089* array, int index)
	{
		return *(uint**)array + index;
	}

	internal unsafe static uint* GetUintBuffer(NativeBlock089* array)
	{
		// Equivalent to GetUintElementAt with index 0.
		return *(uint**)array;
	}

	internal unsafe static void ClearColorPointers(NativeBlock057* array)
	{
		ClearColorPointersCore(array, 0);
	}

	/// <summary>
	/// Same layout as the uint arrays but with 8-byte pointer elements, so index 2 lands 16 bytes
	/// past the buffer start.
	/// </summary>
	internal unsafe static GcGsColor** GetColorPointerAt(NativeBlock057* array, int index)
	{
		return *(GcGsColor***)array + index;
	}

	/// <summary>
	/// ReleaseHatchPatternDefinition always runs. Bit 0 of flags also returns the object's 8 bytes
	/// of storage with delete. The pointer is returned either way, so after a freeing call it must
	/// not be dereferenced.
	/// </summary>
	internal unsafe static void* DestroyHatchPatternDefinition(GcGiHatchPatternDefinition* definition, uint flags)
	{
		ReleaseHatchPatternDefinition(definition);
		if ((flags & 1u) != 0u)
		{
			delete((void*)definition, 8ul);
		}
		return (void*)definition;
	}

	/// <summary>
	/// Counts are in 8-byte elements and are turned into byte sizes before the checked copy. For
	/// example, nBufLen 4 and nCount 3 give a 32-byte destination and 24 bytes to move. bSameBuffer
	/// picks SafeMoveBlock, a memmove that tolerates overlap, for shifts inside one array, and
	/// SafeCopyBlock otherwise. nCount 0 skips both calls.
	/// </summary>
	internal unsafe static void SafeMoveColorPointers(GcGsColor** pDest, ulong nBufLen, GcGsColor** pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
	{
		if (nCount > 0ul)
		{
			if (bSameBuffer)
			{
				SafeMoveBlock((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
			else
			{
				SafeCopyBlock((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
		}
	}

	/// <summary>
	/// Same scheme with 4-byte elements. For example, nBufLen 10 and nCount 10 give 40 bytes each,
	/// which passes the size check.
	/// </summary>
	internal unsafe static void SafeMoveUints(uint* pDest, ulong nBufLen, uint* pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
	{
		if (nCount > 0ul)
		{
			if (bSameBuffer)
			{
				SafeMoveBlock((void*)pDest, nBufLen * 4ul, (void*)pSource, nCount * 4ul);
			}
			else
			{
				SafeCopyBlock((void*)pDest, nBufLen * 4ul, (void*)pSource, nCount * 4ul);
			}
		}
	}

	internal unsafe static void CopyColorPointersStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcGsColor** pDest, ulong nBufLen, GcGsColor** pSource, ulong nCount)
	{
		return;
	}

	internal unsafe static void CopyUintsStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, uint* pDest, ulong nBufLen, uint* pSource, ulong nCount)
	{
		return;
	}

	internal unsafe static void CopyHatchPatternsStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcGiHatchPatternDefinition* pDest, ulong nBufLen, GcGiHatchPatternDefinition* pSource, ulong nCount)
	{
		return;
	}

	internal unsafe static GcGiHatchPatternDefinition* ReturnHatchPatternPointer(GcGiHatchPatternDefinition* _Arg)
	{
		return _Arg;
	}

	internal unsafe static GcGsColor** ReturnColorPointer(GcGsColor** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Overlap-tolerant path used by SafeMoveColorPointers and SafeMoveUints. Its checks and return
	/// codes match SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveBlock(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Both descriptor overloads reach ClearKernelDescriptorCore. This one first reinterprets the
	/// typed descriptor as its block layout.
	/// </summary>
	internal unsafe static void ClearKernelDescriptor(GcGiKernelDescriptor* descriptor)
	{
		ClearKernelDescriptorCore((NativeBlock071*)descriptor, 0);
	}

	internal unsafe static void ClearKernelDescriptorPtr(NativeBlock071* descriptor)
	{
		ClearKernelDescriptorCore(descriptor, 0);
	}

	/// <summary>
	/// Elements are 8-byte string pointers, scaled as in SafeMoveColorPointers. Same-buffer moves
	/// go to SafeMoveSpan, and all others go to SafeCopySpan.
	/// </summary>
	internal unsafe static void SafeMoveUniqueStrings(GcUniqueString** pDest, ulong nBufLen, GcUniqueString** pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
	{
		if (nCount > 0ul)
		{
			if (bSameBuffer)
			{
				SafeMoveSpan((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
			else
			{
				SafeCopySpan((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
		}
	}

	internal unsafe static void CopyUniqueStringsStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcUniqueString** pDest, ulong nBufLen, GcUniqueString** pSource, ulong nCount)
	{
		return;
	}

	/// <summary>
	/// Overlap path for SafeMoveUniqueStrings, with the same checks and codes as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveSpan(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Same checked memmove as SafeMoveBytes: 0 on success or for an empty source, 22 for a null
	/// pointer, 34 for a short destination.
	/// </summary>
	internal unsafe static int SafeMoveData(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Identical contract to SafeMoveBytes, including returning 0 for a zero _SourceSize even with
	/// null pointers.
	/// </summary>
	internal unsafe static int SafeMoveChunk(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Clears the descriptor's contents first. Then, when bit 0 of flags is set, it frees the
	/// descriptor's 24 bytes. The returned pointer is the original address even after freeing.
	/// </summary>
	internal unsafe static void* DestroyKernelDescriptor(GcGiKernelDescriptor* descriptor, uint flags)
	{
		ClearKernelDescriptorCore((NativeBlock071*)descriptor, 0);
		if ((flags & 1u) != 0u)
		{
			delete((void*)descriptor, 24ul);
		}
		return (void*)descriptor;
	}

	/// <summary>
	/// Forwards to SetUniqueStringAtCore and returns whatever it returns. No bounds check is made
	/// at this level.
	/// </summary>
	internal unsafe static NativeBlock071* SetUniqueStringAt(NativeBlock071* array, int index, GcUniqueString** value)
	{
		return SetUniqueStringAtCore(array, index, value);
	}

	internal unsafe static GcUniqueString** ReturnUniqueStringPointer(GcUniqueString** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same checked memmove as SafeMoveBytes, with return codes 0, 22 or 34.
	/// </summary>
	internal unsafe static int SafeMoveBuffer(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Identical checks to SafeMoveBytes: zero size first, then null pointers, then destination
	/// size.
	/// </summary>
	internal unsafe static int SafeMoveRange(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Same body as SafeMoveBytes. A 0 return means either the bytes were moved or there was
	/// nothing to move.
	/// </summary>
	internal unsafe static int SafeMoveStream(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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

	internal unsafe static void ClearPageParams(OdGsPageParams* pageParams)
	{
		return;
	}

	/// <summary>
	/// Copies data into target through CopyPageParams and returns target so assignments can chain.
	/// </summary>
	[SpecialName]
	internal unsafe static OdGsPageParams* AssignPageParams(OdGsPageParams* target, OdGsPageParams* data)
	{
		CopyPageParams(target, data);
		return target;
	}

	/// <summary>
	/// Reads the first eight bytes of the page parameters as a double; no other field is read.
	/// </summary>
	internal unsafe static double GetPageParamsDouble(OdGsPageParams* pageParams)
	{
		return *(double*)pageParams;
	}

	/// <summary>
	/// Nothing is cleared before freeing. Bit 0 of flags alone decides whether the 48-byte storage
	/// is deleted.
	/// </summary>
	internal unsafe static void* DestroyPageParams(OdGsPageParams* pageParams, uint flags)
	{
		if ((flags & 1u) != 0u)
		{
			delete((void*)pageParams, 48ul);
		}
		return (void*)pageParams;
	}

	/// <summary>
	/// Same checked memmove as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveSlice(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Elements are 48 bytes wide, matching the size DestroyPageParams frees, so index 2 starts 96
	/// bytes past the buffer held in the block's first word. index * 48L is computed in 64 bits, so
	/// the offset does not wrap in int arithmetic.
	/// </summary>
	internal unsafe static OdGsPageParams* GetPageParamsAt(NativeBlock076* array, int index)
	{
		return (OdGsPageParams*)(*(byte**)array + index * 48L);
	}

	internal unsafe static OdGsPageParams* ReturnPageParamsPointer(OdGsPageParams* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyPageParamsStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, OdGsPageParams* pDest, ulong nBufLen, OdGsPageParams* pSource, ulong nCount)
	{
		return;
	}

	/// <summary>
	/// Same checks and codes as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveSegment(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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

	internal unsafe static GcGsDCPoint* ReturnDCPoint(GcGsDCPoint* data)
	{
		return data;
	}

	/// <summary>
	/// Ignores all three arguments and returns a fixed value with only the highest bit set.
	/// </summary>
	internal unsafe static uint GetSelectionFlags(GcGsSelectionReactorBase* reactor, GcGiPathNode* pathNode, GcGiViewport* viewport)
	{
		return (0x80000000);
	}

	/// <summary>
	/// Reports no flags for any reactor.
	/// </summary>
	internal unsafe static uint GetDefaultSelectionFlags(GcGsSelectionReactorBase* reactor)
	{
		return 0;
	}

	/// <summary>
	/// Accepts every drawable; the reactor, descriptor and viewport are not examined.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ShouldSelectDrawable(GcGsSelectionReactorBase* reactor, GcGiDrawableDesc* drawableDesc, GcGiViewport* viewport)
	{
		return true;
	}

	internal unsafe static void ProcessSelectionDrawable(GcGsSelectionReactorBase* reactor, GcGiDrawableDesc* drawableDesc)
	{
		return;
	}

	/// <summary>
	/// Never reports the reactor as ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSelectionIgnored(GcGsSelectionReactorBase* reactor)
	{
		return false;
	}

	/// <summary>
	/// Queues OnSelectionModuleExit in the same way RegisterExitHandler queues OnModuleExit.
	/// </summary>
	internal unsafe static void RegisterSelectionExitHandler()
	{
		_atexit_m((delegate*<void>)(&OnSelectionModuleExit));
	}

	/// <summary>
	/// The root's first word holds the GCHandle as an integer. Converting it back and reading
	/// Target yields the managed reactor, or null until SetSelectionReactor stores one. A zero word
	/// is not a valid handle, so this must not run before Alloc or after Free.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static SelectionReactor GetSelectionReactor(SelectionReactorRoot* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		return (SelectionReactor)temp.Target;
	}

	/// <summary>
	/// Setting Target on the local GCHandle copy updates the shared handle, because the struct only
	/// wraps the handle value. The stored word is unchanged, and root is returned for chaining.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static SelectionReactorRoot* SetSelectionReactor(SelectionReactorRoot* root, SelectionReactor t)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		temp.Target = t;

		return root;
	}

	/// <summary>
	/// Frees the handle, which lets the reactor be collected, and zeroes the slot. A second call
	/// would convert 0 into a GCHandle, so this must run exactly once per Alloc.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeSelectionReactorHandle(SelectionReactorRoot* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;
		
		temp.Free();

		*(long*)root = (long)0;
	}

	/// <summary>
	/// GCHandle.Alloc(null) creates a normal, strong handle that has no target yet, and its integer
	/// form goes into the root's first eight bytes. Whatever Set later stores in it stays alive
	/// until Free.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static SelectionReactorRoot* AllocSelectionReactorHandle(SelectionReactorRoot* root)
	{
		System.IntPtr temp = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)root = temp.ToInt64();
		return root;
	}

	/// <summary>
	/// Both converter accessors return the holder's first word without changing its reference
	/// count.
	/// </summary>
	internal unsafe static EnumeratorConverter* GetEnumeratorConverterPointer(EnumeratorConverterHolder* holder)
	{
		return *(EnumeratorConverter**)holder;
	}

	internal unsafe static EnumeratorConverter* GetEnumeratorConverterBuffer(EnumeratorConverterHolder* holder)
	{
		return *(EnumeratorConverter**)holder;
	}

	/// <summary>
	/// Unlike ReleaseHandle, this zeroes the slot even when it already held 0. The release itself
	/// happens only for a nonzero pointer.
	/// </summary>
	internal unsafe static void ReleaseEnumeratorConverter(EnumeratorConverterHolder* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0)
		{
			gcrxRelease(pointer);
		}
		*(long*)holder = 0;
	}

	/// <summary>
	/// Same GCHandle scheme as the selection reactor root, cast to IEnumerator.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static System.Collections.IEnumerator GetEnumerator(EnumeratorRoot* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		return (System.Collections.IEnumerator)temp.Target;
	}

	/// <summary>
	/// Replaces the enumerator held by the handle; the root's stored word stays the same.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static EnumeratorRoot* SetEnumerator(EnumeratorRoot* root, System.Collections.IEnumerator t)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		temp.Target = t;

		return root;
	}

	/// <summary>
	/// Returns the point buffer held in the block's first word; GetPoint2dBuffer reads the same
	/// word.
	/// </summary>
	internal unsafe static GcGePoint2d* GetPoint2dPointer(NativeBlock046* block)
	{
		return *(GcGePoint2d**)block;
	}

	internal unsafe static void ReleaseEnumeratorConverterHandle(EnumeratorConverterHolder* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0)
		{
			gcrxRelease(pointer);
		}
		*(long*)holder = 0;
	}

	/// <summary>
	/// objMod is not read; reference handling comes from AssignBaseObject.
	/// </summary>
	internal unsafe static EnumeratorConverterHolder* AssignEnumeratorConverter(EnumeratorConverterHolder* holder, EnumeratorConverter* pObject, GcRxObjMod objMod)
	{
		AssignBaseObject((GcBaseObjectPtr*)holder, (GcRxObject*)pObject);
		return holder;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeEnumeratorHandle(EnumeratorRoot* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		temp.Free();

		*(long*)root = (long)0;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static EnumeratorRoot* AllocEnumeratorHandle(EnumeratorRoot* root)
	{
		System.IntPtr temp = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)root = temp.ToInt64();
		return root;
	}

	internal unsafe static GcGePoint2d* GetPoint2dBuffer(NativeBlock046* block)
	{
		return *(GcGePoint2d**)block;
	}

	/// <summary>
	/// Forwards to ClearDCPointBufferCore with 0.
	/// </summary>
	internal unsafe static void ClearDCPointBuffer(NativeBlock058* buffer)
	{
		ClearDCPointBufferCore(buffer, 0);
	}

	internal unsafe static GcGsDCPoint* GetDCPointBuffer(NativeBlock058* buffer)
	{
		return *(GcGsDCPoint**)buffer;
	}

	/// <summary>
	/// DC points are moved as 8-byte elements. For example, nBufLen 5 and nCount 2 give a 40-byte
	/// destination and 16 bytes to move. Same-buffer moves use SafeMoveRecords, and others use
	/// SafeCopyRecords.
	/// </summary>
	internal unsafe static void SafeMoveDCPoints(GcGsDCPoint* pDest, ulong nBufLen, GcGsDCPoint* pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
	{
		if (nCount > 0ul)
		{
			if (bSameBuffer)
			{
				SafeMoveRecords((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
			else
			{
				SafeCopyRecords((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
		}
	}

	internal unsafe static void CopyDCPointsStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcGsDCPoint* pDest, ulong nBufLen, GcGsDCPoint* pSource, ulong nCount)
	{
		return;
	}

	internal unsafe static GcGsDCPoint* ReturnDCPointsPointer(GcGsDCPoint* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Overlap path for SafeMoveDCPoints, with the same checks as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveRecords(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Same checked memmove and return codes as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveEntries(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// The stride is one 8-byte pointer, so index 1 is 8 bytes past the buffer in the block's first
	/// word. There is no bounds check.
	/// </summary>
	internal unsafe static GcLyLayerFilter** GetLayerFilterAt(NativeBlock063* filters, int index)
	{
		return *(GcLyLayerFilter***)filters + index;
	}

	/// <summary>
	/// Resets through ResetLayerFiltersCore with 0 and returns the same block for chaining.
	/// </summary>
	internal unsafe static NativeBlock063* ResetLayerFilters(NativeBlock063* filters)
	{
		ResetLayerFiltersCore(filters, 0);
		return filters;
	}

	/// <summary>
	/// Layer filter pointers are 8-byte elements. Same-buffer moves go to SafeMoveItems, and others
	/// go to SafeCopyItems.
	/// </summary>
	internal unsafe static void SafeMoveLayerFilters(GcLyLayerFilter** pDest, ulong nBufLen, GcLyLayerFilter** pSource, ulong nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
	{
		if (nCount > 0ul)
		{
			if (bSameBuffer)
			{
				SafeMoveItems((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
			else
			{
				SafeCopyItems((void*)pDest, nBufLen * 8ul, (void*)pSource, nCount * 8ul);
			}
		}
	}

	internal unsafe static void CopyLayerFiltersStub([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, GcLyLayerFilter** pDest, ulong nBufLen, GcLyLayerFilter** pSource, ulong nCount)
	{
		return;
	}

	internal unsafe static GcLyLayerFilter** ReturnLayerFilterPointer(GcLyLayerFilter** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Overlap path for SafeMoveLayerFilters, with the same checks as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveItems(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Hands the stored pointer to the caller and zeroes the slot without releasing it. The caller
	/// now owns that reference, and a later release of this holder does nothing.
	/// </summary>
	internal unsafe static GcLyLayerGroup* TakeLayerGroup(GcLyLayerGroupPtr* holder)
	{
		GcLyLayerGroup* temp = *(GcLyLayerGroup**)holder;
		*(long*)holder = 0;
		return temp;
	}

	/// <summary>
	/// Releases a nonzero group pointer and always zeroes the slot. ReleaseLayerGroupPtr below
	/// behaves the same.
	/// </summary>
	internal unsafe static void ReleaseLayerGroupHandle(GcLyLayerGroupPtr* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0)
		{
			gcrxRelease(pointer);
		}
		*(long*)holder = 0;
	}

	internal unsafe static void ReleaseLayerGroupPtr(GcLyLayerGroupPtr* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0)
		{
			gcrxRelease(pointer);
		}
		*(long*)holder = 0;
	}

	/// <summary>
	/// objMod is not read; AssignBaseObject handles the references.
	/// </summary>
	internal unsafe static GcLyLayerGroupPtr* AssignLayerGroup(GcLyLayerGroupPtr* holder, GcLyLayerGroup* pObject, GcRxObjMod objMod)
	{
		AssignBaseObject((GcBaseObjectPtr*)holder, (GcRxObject*)pObject);
		return holder;
	}

	/// <summary>
	/// Transfers ownership out exactly as TakeLayerGroup does.
	/// </summary>
	internal unsafe static GcLyLayerFilter* TakeLayerFilter(GcLyLayerFilterPtr* holder)
	{
		GcLyLayerFilter* temp = *(GcLyLayerFilter**)holder;
		*(long*)holder = 0;
		return temp;
	}

	internal unsafe static GcLyLayerFilterPtr* AssignLayerFilter(GcLyLayerFilterPtr* holder, GcLyLayerFilter* pObject, GcRxObjMod objMod)
	{
		AssignBaseObject((GcBaseObjectPtr*)holder, (GcRxObject*)pObject);
		return holder;
	}

	/// <summary>
	/// Same checked memmove as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveWindows(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Builds a managed string from the null-terminated UTF-16 text at fileName and asks
	/// ExtensionLoader.IsLoaded. Any exception inside the try is reported as false, so false means
	/// either not loaded or the check failed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ExtensionLoader_IsLoaded(char* fileName)
	{
		 bool retval = false;
            try
            {
                retval = Solvania.Renvevel.Runtime.ExtensionLoader.IsLoaded(new string(fileName));
            }
            catch (System.Exception)
            {
                retval = false;
            }

            return retval;
	}

	/// <summary>
	/// Returns the stored object pointer; the holder keeps its reference.
	/// </summary>
	internal unsafe static GcRxObject* GetRxObject2(GcRxObjectPtr* objectPtr)
	{
		return *(GcRxObject**)objectPtr;
	}

	internal unsafe static GcRxObjectPtr* AssignRxObjectPtr(GcRxObjectPtr* objectPtr, GcRxObject* pSource, GcRxObjMod objMod)
	{
		AssignBaseObject((GcBaseObjectPtr*)objectPtr, pSource);
		return objectPtr;
	}

	/// <summary>
	/// Same checked memmove as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveTiles(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Hands out the reactor pointer and clears the slot without a release, passing ownership to
	/// the caller.
	/// </summary>
	internal unsafe static OdMgDynamicLinkerReactor* TakeLinkerReactor(OdMgDynamicLinkerReactorWrap* holder)
	{
		OdMgDynamicLinkerReactor* temp = *(OdMgDynamicLinkerReactor**)holder;
		*(long*)holder = 0;
		return temp;
	}

	/// <summary>
	/// Releases a nonzero reactor and always leaves the slot 0. ReleaseLinkerReactorRef is the
	/// same.
	/// </summary>
	internal unsafe static void ReleaseLinkerReactorHandle(OdMgDynamicLinkerReactorWrap* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0)
		{
			gcrxRelease(pointer);
		}
		*(long*)holder = 0;
	}

	/// <summary>
	/// Reads the DynamicLinker through the GCHandle in the root's first word. The result is null
	/// until SetDynamicLinker has run.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DynamicLinker GetDynamicLinker(DynamicLinkerRoot* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		return (DynamicLinker)temp.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DynamicLinkerRoot* SetDynamicLinker(DynamicLinkerRoot* root, DynamicLinker t)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		temp.Target = t;

		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDynamicLinkerHandle(DynamicLinkerRoot* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		temp.Free();

		*(long*)root = (long)0;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DynamicLinkerRoot* AllocDynamicLinkerHandle(DynamicLinkerRoot* root)
	{
		System.IntPtr temp = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)root = temp.ToInt64();
		return root;
	}

	internal unsafe static void ReleaseLinkerReactorRef(OdMgDynamicLinkerReactorWrap* holder)
	{
		ulong pointer = (ulong)(*(long*)holder);
		if (pointer != 0)
		{
			gcrxRelease(pointer);
		}
		*(long*)holder = 0;
	}

	internal unsafe static OdMgDynamicLinkerReactorWrap* AssignLinkerReactor(OdMgDynamicLinkerReactorWrap* holder, OdMgDynamicLinkerReactor* pObject, GcRxObjMod objMod)
	{
		AssignBaseObject((GcBaseObjectPtr*)holder, (GcRxObject*)pObject);
		return holder;
	}

	/// <summary>
	/// Same checked memmove as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveCells(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// The meter argument is not read; only gcedRestoreStatusBar is called.
	/// </summary>
	internal unsafe static void RestoreStatusBarAfterProgress(OdMgProgressMeter* meter)
	{
		gcedRestoreStatusBar();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static NativeProgressMeterWrap* SetProgressMeter(NativeProgressMeterWrap* root, ProgressMeter t)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;

		temp.Target = t;

		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeProgressMeterHandle(NativeProgressMeterWrap* root)
	{
		nint nativeValue = (nint)(*(long*)root);
		GCHandle temp = (GCHandle)nativeValue;
		
		temp.Free();

		*(long*)root = (long)0;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static NativeProgressMeterWrap* AllocProgressMeterHandle(NativeProgressMeterWrap* root)
	{
		System.IntPtr temp = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)root = temp.ToInt64();
		return root;
	}

	/// <summary>
	/// Same checked memmove and codes as SafeMoveBytes.
	/// </summary>
	internal unsafe static int SafeMoveFrames(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0ul)
			return 0;
		if (_Destination == null || _Source == null)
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
	/// Returns the factory's first word as the native base pointer without changing its reference
	/// count.
	/// </summary>
	internal unsafe static GcMgObjectFactoryBase* GetObjectFactory(ObjectFactory* factory)
	{
		return *(GcMgObjectFactoryBase**)factory;
	}

	/// <summary>
	/// Like ReleaseHandle, this zeroes the slot only after releasing a nonzero pointer. An empty
	/// factory is left as it is.
	/// </summary>
	internal unsafe static void ReleaseObjectFactoryHandle(ObjectFactory* factory)
	{
		ulong pointer = (ulong)(*(long*)factory);
		
		if (pointer != 0)
		{
			gcrxRelease(pointer);
			
			*(long*)factory = 0;
		}
	}
	
}
