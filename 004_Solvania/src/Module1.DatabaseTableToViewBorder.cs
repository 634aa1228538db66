using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.DatabaseServices;
using Dalvivo = Solvania.Renvevel.Runtime;

#pragma warning disable 1591

internal unsafe partial class Module1
{
	/// <summary>
	/// Bounds-checked copy. A zero-length copy succeeds before any null test, so null pointers with
	/// a size of 0 are accepted. On failure errno is set, the invalid-parameter handler runs and
	/// the same code is returned: 22 for a null pointer, 34 when the destination is smaller than
	/// the source. Sizes are in bytes.
	/// </summary>
	internal static unsafe Int32 SafeMemCopy1(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		// memmove rather than a plain copy, so overlapping source and destination ranges are
		// copied correctly.
		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	/// <summary>
	/// Reads the raw pointer without adding a reference. The caller must not release it, and it is
	/// valid only while the slot keeps its reference.
	/// </summary>
	internal static unsafe GcDbTable* GetTable(SlotRecord084* a)
	{
		{
				return (GcDbTable*)*(UInt64*)a;
		}
	}
	/// <summary>
	/// Each slot holds one counted native pointer in its first 8 bytes. Release drops that
	/// reference and zeroes the slot, so a second call is a no-op instead of a double release. An
	/// empty slot is left as it is.
	/// </summary>
	internal static unsafe void ReleaseTable(SlotRecord084* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe GcDbTableStyle* GetTableStyle(SlotRecord086* a)
	{
		{
				return (GcDbTableStyle*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseTableStyle(SlotRecord086* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	/// <summary>
	/// Resets the slot with adgx, then hands zdb the value adij returns for pObject.
	/// </summary>
	internal static unsafe SlotRecord086* AssignBaseObject(SlotRecord086* a,GcBaseObjectPtr* pObject)
	{
		{
				adgx((GcBaseObjectPtr*)a);
				zdb(a, adij(pObject));
				return a;
		}
	}
	internal static unsafe void ReleaseTableHandle(SlotRecord084* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	/// <summary>
	/// Assign passes the slot and the new object to adgx together. The GcRxObjMod argument is not
	/// used.
	/// </summary>
	internal static unsafe SlotRecord084* AssignTable(SlotRecord084* a,GcDbTable* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe void ReleaseTableStyleHandle(SlotRecord086* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	/// <summary>
	/// Adds a reference only when the slot is non-zero. Each call must be paired with a later
	/// release, or the native object is never freed.
	/// </summary>
	internal static unsafe void AddRefTableStyle(SlotRecord086* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxAddRef(pObject);
				}
		}
	}
	internal static unsafe Int32 SafeMemCopy2(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbTableContent* GetTableContent(SlotRecord085* a)
	{
		{
				return (GcDbTableContent*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseTableContent(SlotRecord085* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseTableContentHandle(SlotRecord085* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe SlotRecord085* AssignTableContent(SlotRecord085* a,GcDbTableContent* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy3(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	/// <summary>
	/// Follows the scalar-deleting destructor pattern. aitw always runs. The 8-byte storage is
	/// freed only when bit 0 of A_0 is set. The pointer is returned either way, so after a delete
	/// it must not be dereferenced.
	/// </summary>
	internal static unsafe void* DeleteTableIterator(GcDbTableIterator* a,UInt32 A_0)
	{
		{
				aitw(a);
				if ((A_0 & 1) != 0)
				{
					delete((void*)a, 8);
				}
				return (void*)a;
		}
	}
	internal static unsafe Int32 SafeMemCopy4(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbTableStyle* GetTableStyleRef(SlotRecord086* a)
	{
		{
				return (GcDbTableStyle*)*(UInt64*)a;
		}
	}
	internal static unsafe SlotRecord086* AssignTableStyle(SlotRecord086* a,GcDbTableStyle* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy5(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbTableTemplate* GetTableTemplate(SlotRecord087* a)
	{
		{
				return (GcDbTableTemplate*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseTableTemplate(SlotRecord087* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseTemplateHandle(SlotRecord087* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe SlotRecord087* AssignTableTemplate(SlotRecord087* a,GcDbTableTemplate* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy6(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	/// <summary>
	/// Passes 0 to zee for the block.
	/// </summary>
	internal static unsafe void ClearParagraphs(NativeBlock037* a)
	{
		zee(a, 0);
	}
	internal static unsafe GcDbTextEditorParagraph** PassParagraphs(GcDbTextEditorParagraph** _Arg)
	{
		 return _Arg;
	}
	/// <summary>
	/// Copies nCount paragraph pointers into a buffer of nBufLen slots. Both counts are multiplied
	/// by 8, the pointer size, to get byte sizes; for example 3 pointers into a 4-slot buffer
	/// copies 24 bytes into 32. A count of 0 copies nothing.
	/// </summary>
	internal static unsafe void CopyParagraphs(GcDbTextEditorParagraph** pDest,UInt64 nBufLen,GcDbTextEditorParagraph** pSource,UInt64 nCount,Boolean bSameBuffer)
	{
		{
				if (nCount>0)
				{
					// Overlapping copies within one buffer go through SafeMemCopy7. Copies between
					// separate buffers go through zel.
					if (bSameBuffer)
					{
						SafeMemCopy7((void*)pDest, nBufLen*8, (void*)pSource, nCount*8);
					}
					else
					{
						zel((void*)pDest, nBufLen*8, (void*)pSource, nCount*8);
					}
				}
		}
	}
	internal static unsafe void ParagraphCopyNoOp(Boolean bSameBuffer,GcDbTextEditorParagraph** pDest,UInt64 nBufLen,GcDbTextEditorParagraph** pSource,UInt64 nCount)
	{
		{
		}
	}
	/// <summary>
	/// Same contract as SafeMemCopy1. CopyParagraphs uses this overload when both buffers belong to
	/// the same array, where overlap is possible and memmove handles it.
	/// </summary>
	internal static unsafe Int32 SafeMemCopy7(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe Int32 SafeMemCopy8(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	/// <summary>
	/// Returns the address of slot A_0 in the pointer array whose base is stored in the first 8
	/// bytes of the block. Slot 5 is the base plus 40. The index is not range-checked, and a
	/// negative value points before the base.
	/// </summary>
	internal static unsafe GcDbTextEditorParagraph** GetParagraphAt(NativeBlock037* a,Int32 A_0)
	{
		return (GcDbTextEditorParagraph**)(*(Int64*)a + (Int64)A_0 * 8);
	}
	internal static unsafe Int32 SafeMemCopy9(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe Int32 SafeMemCopy10(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbTextStyleTableRecord* GetTextStyle(SlotRecord090* a)
	{
		{
				return (GcDbTextStyleTableRecord*)*(UInt64*)a;
		}
	}
	internal static unsafe SlotRecord090* AssignTextStyle(SlotRecord090* a,GcDbTextStyleTableRecord* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy11(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbTrace* GetTrace(SlotRecord091* a)
	{
		{
				return (GcDbTrace*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseTrace(SlotRecord091* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseTraceHandle(SlotRecord091* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe SlotRecord091* AssignTrace(SlotRecord091* a,GcDbTrace* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy12(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcTransaction* GetTransaction(TransactionHandle* a)
	{
		{
				return (GcTransaction*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseTransaction(TransactionHandle* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe GcDbEntity* GetEntity(NativeRecord106* a)
	{
		{
				return (GcDbEntity*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseTransactionHandle(TransactionHandle* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe TransactionHandle* AssignTransaction(TransactionHandle* a,GcTransaction* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy13(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	/// <summary>
	/// These forward to the native overrule base implementation by casting the managed-side wrapper
	/// to GcDbTransformOverrule. That cast assumes the wrapper's layout starts with the native
	/// base.
	/// </summary>
	internal static unsafe Dalvivo.ErrorStatus TransformSubject(MgTransformOverrule* a,GcDbEntity* pSubject,GcGeMatrix3d* xform)
	{
		{
				return ajde((GcDbTransformOverrule*)a, pSubject, xform);
		}
	}
	internal static unsafe Dalvivo.ErrorStatus TransformSubjectInto(MgTransformOverrule* a,GcDbEntity* pSubject,GcGeMatrix3d* xform,GcDbEntity** pEnt)
	{
		{
				return ajdd((GcDbTransformOverrule*)a, pSubject, xform, pEnt);
		}
	}
#if WITH_DATABASESERVICES
	internal static unsafe Dalvivo.ErrorStatus TransformEntitySet(MgTransformOverrule* a,GcDbEntity* pSubject,DBObjectCollection entitySet)
	{
		{
				// The managed collection is unwrapped to its native object. Null entitySet throws
				// before the native call.
				return ajdc((GcDbTransformOverrule*)a, pSubject, entitySet.GetImpObj());
		}
	}
#endif
	internal static unsafe Boolean IsTransformable(MgTransformOverrule* a,GcDbEntity* pSubject)
	{
		{
				return ajdb((GcDbTransformOverrule*)a, pSubject);
		}
	}
	internal static unsafe Boolean IsTransformApplicable(MgTransformOverrule* a,GcDbEntity* pSubject)
	{
		{
				return ajda((GcDbTransformOverrule*)a, pSubject);
		}
	}
	internal static unsafe MgTransformOverrule* GetOverrule(OverruleHandle* a)
	{
		{
				return (MgTransformOverrule*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseOverrule(OverruleHandle* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	/// <summary>
	/// The slot stores a GCHandle as a 64-bit integer. The handle converts back and the target is
	/// cast, so the target must be a TransformOverrule or null. A zeroed slot does not hold a valid
	/// handle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe TransformOverrule GetTransformOverrule(OverruleGcHandle* a)
	{
				IntPtr pObj1 = new IntPtr(*(Int64*)a);
				System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pObj1;
				return (TransformOverrule)(handle.Target);
	}
	/// <summary>
	/// Replaces the handle's target and keeps the same handle, so the native side keeps a stable
	/// value while the managed object changes.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Security.SecurityCritical()]
	internal static unsafe OverruleGcHandle* SetTransformOverrule(OverruleGcHandle* a,TransformOverrule t)
	{
				IntPtr pObj1 = new IntPtr(*(Int64*)a);
				System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pObj1;
				handle.Target = t;
				return a;
	}
	internal static unsafe void ReleaseOverruleHandle(OverruleHandle* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe OverruleHandle* AssignOverrule(OverruleHandle* a,MgTransformOverrule* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	/// <summary>
	/// Both calls pass the object to zgr viewed as an OverruleIdFilter, so that part must sit at
	/// the start of these layouts.
	/// </summary>
	internal static unsafe void ReleaseOverruleRef(NativeRecord23* a)
	{
			zgr((OverruleIdFilter*)a);
	}
	internal static unsafe void ReleaseMgOverrule(MgTransformOverrule* a)
	{
			zgr((OverruleIdFilter*)a);
	}
	/// <summary>
	/// Passes the overrule to agmz as its GcRxOverrule base.
	/// </summary>
	internal static unsafe void UnregisterOverrule(GcDbTransformOverrule* a)
	{
		{
				agmz((GcRxOverrule*)a);
		}
	}
	/// <summary>
	/// Frees the GCHandle and zeroes the slot so the freed handle value is not used again. A second
	/// call on a zeroed slot does not hold a valid handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Security.SecurityCritical()]
	internal static unsafe void FreeOverruleHandle(OverruleGcHandle* a)
	{
				IntPtr pObj1 = new IntPtr(*(Int64*)a);
				System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pObj1;
				handle.Free();
				*(Int64*)a = 0;
	}
	/// <summary>
	/// Allocates a handle with a null target, to be filled later with SetTransformOverrule. Each
	/// allocation must be matched by FreeOverruleHandle, or the handle is never released.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Security.SecuritySafeCritical()]
	internal static unsafe OverruleGcHandle* AllocOverruleHandle(OverruleGcHandle* a)
	{
				IntPtr ptr = (IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null));
				*(Int64*)a = (Int64)(ptr.ToPointer());
				return a;
	}
	internal static unsafe Int32 SafeMemCopy14(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe Int32 SafeMemCopy15(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbUCSTableRecord* GetUcsTableRecord(SlotRecord092* a)
	{
		{
				return (GcDbUCSTableRecord*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseUcsRecord(SlotRecord092* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseUcsHandle(SlotRecord092* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe SlotRecord092* AssignUcsRecord(SlotRecord092* a,GcDbUCSTableRecord* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy16(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbDgnDefinition* GetDgnDefinition(NativeRecord95* a)
	{
		{
				return (GcDbDgnDefinition*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseDgnDefinition(NativeRecord95* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe GcDbDwfDefinition* GetDwfDefinition(NativeRecord103* a)
	{
		{
				return (GcDbDwfDefinition*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseDwfDefinition(NativeRecord103* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseDgnDefinitionHandle(NativeRecord95* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe NativeRecord95* AssignDgnDefinition(NativeRecord95* a,GcDbDgnDefinition* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe void ReleaseDwfDefinitionHandle(NativeRecord103* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe NativeRecord103* AssignDwfDefinition(NativeRecord103* a,GcDbDwfDefinition* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy17(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe Int32 SafeMemCopy18(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe Int32 SafeMemCopy19(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcGiRasterImage* GetRasterImage2(SlotRecord132* a)
	{
		{
				return (GcGiRasterImage*)*(UInt64*)a;
		}
	}
	/// <summary>
	/// Move assignment. The existing reference is released first, then ownership of other's pointer
	/// is taken and other is zeroed. The total reference count does not change. The self-check
	/// stops self-assignment from releasing the pointer that is about to be kept.
	/// </summary>
	internal static unsafe SlotRecord132* MoveRasterImage(SlotRecord132* a,SlotRecord132* other)
	{
		{
				if (a != other)
				{
					UInt64 pObject = *(UInt64*)a;
					if (pObject != 0)
					{
						gcrxRelease(pObject);
						*(UInt64*)a = (UInt64)0;
					}
					*(UInt64*)a = *(UInt64*)other;
					*(UInt64*)other = (UInt64)0;
				}
				return a;
		}
	}
	internal static unsafe void ReleaseRasterImage(SlotRecord132* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	/// <summary>
	/// Initializes the slot through the one-argument form of adgx, with no object.
	/// </summary>
	internal static unsafe SlotRecord132* InitRasterImage(SlotRecord132* a)
	{
		{
				adgx((GcBaseObjectPtr*)a);
				return a;
		}
	}
	internal static unsafe void ReleaseRasterImageHandle(SlotRecord132* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe Int32 SafeMemCopy20(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	/// <summary>
	/// Same pattern as DeleteTableIterator, with ajem as the teardown step. The storage is freed
	/// only when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteUnderlayLayer(GcUnderlayLayer* a,UInt32 A_0)
	{
		{
				ajem(a);
				if ((A_0 & 1) != 0)
				{
					delete((void*)a, 8);
				}
				return (void*)a;
		}
	}
	internal static unsafe Int32 SafeMemCopy21(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbDgnReference* GetDgnReference(NativeRecord96* a)
	{
		{
				return (GcDbDgnReference*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseDgnReference(NativeRecord96* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe GcDbDwfReference* GetDwfReference(NativeRecord104* a)
	{
		{
				return (GcDbDwfReference*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseDwfReference(NativeRecord104* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseDgnReferenceHandle(NativeRecord96* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe NativeRecord96* AssignDgnReference(NativeRecord96* a,GcDbDgnReference* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe void ReleaseDwfReferenceHandle(NativeRecord104* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe NativeRecord104* AssignDwfReference(NativeRecord104* a,GcDbDwfReference* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	/// <summary>
	/// Returns the pointer stored in the first 8 bytes of the block as a point array. Nothing is
	/// copied and no reference is taken.
	/// </summary>
	internal static unsafe GcGePoint2d* GetPoint2d(NativeBlock046* a)
	{
		{
				return (GcGePoint2d*)*(UInt64*)a;
		}
	}
	internal static unsafe Int32 SafeMemCopy22(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe Int32 SafeMemCopy23(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

	internal static unsafe GcDbViewBorder* GetViewBorder(SlotRecord094* a)
	{
		{
				return (GcDbViewBorder*)*(UInt64*)a;
		}
	}
	internal static unsafe void ReleaseViewBorder(SlotRecord094* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe void ReleaseViewBorderHandle(SlotRecord094* a)
	{
		{
				UInt64 pObject = *(UInt64*)a;
				if (pObject != 0)
				{
					gcrxRelease(pObject);
					*(UInt64*)a = (UInt64)0;
				}
		}
	}
	internal static unsafe SlotRecord094* AssignViewBorder(SlotRecord094* a,GcDbViewBorder* pObject,GcRxObjMod _)
	{
		{
				adgx((GcBaseObjectPtr*)a, (GcRxObject*)pObject);
				return a;
		}
	}
	internal static unsafe Int32 SafeMemCopy24(void* _Destination, UInt64 _DestinationSize, void* _Source, UInt64 _SourceSize)
	{
		if (_SourceSize == 0) return 0;

		if (_Destination == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_Source == null) {*_errno() = 22; _invalid_parameter_noinfo(); return 22;}
		if (_DestinationSize < _SourceSize) {*_errno() = 34; _invalid_parameter_noinfo(); return 34;}

		memmove(_Destination, _Source, _SourceSize);

		return 0;
	}

}

#pragma warning restore 1591
