// Stand-in for the engine's reference-counting exports (gcrxAddRef, gcrxRelease), queryX and its
// smart-pointer helpers: counts are kept in EngineState; an object is freed when its last reference goes.
internal unsafe partial class Module1
{
    internal static int gcrxAddRef(ulong p) => p == 0 ? 0 : EngineState.AddRef(p);

    internal unsafe static int gcrxAddRef(GcRxObject* p) => gcrxAddRef((ulong)p);

    internal static int gcrxRelease(ulong p) => p == 0 ? 0 : EngineState.Release(p);

    internal unsafe static int gcrxRelease(GcRxObject* p) => gcrxRelease((ulong)p);

    /// Empties the slot without touching a reference.
    internal unsafe static void adgx(GcBaseObjectPtr* slot)
    {
        *(long*)slot = 0;
    }

    /// Copies a raw pointer value into the slot; the caller adds the reference.
    internal unsafe static void adgx(GcBaseObjectPtr* slot, long value)
    {
        *(long*)slot = value;
    }

    /// Smart-pointer assignment: the new object gains a reference, then the old one loses its own.
    internal unsafe static void adgx(GcBaseObjectPtr* slot, GcRxObject* pObject)
    {
        ulong old = (ulong)(*(long*)slot);
        if ((ulong)pObject == old)
            return;
        gcrxAddRef(pObject);
        *(long*)slot = (long)pObject;
        gcrxRelease(old);
    }

    internal unsafe static void SetBasePointer(GcBaseObjectPtr* slot, GcRxObject* pObject) => adgx(slot, pObject);

    internal unsafe static void SetBasePointer(GcBaseObjectPtr* slot) => adgx(slot);

    /// The object a smart pointer holds; no reference is added.
    internal unsafe static GcRxObject* adij(GcBaseObjectPtr* pObject) => *(GcRxObject**)pObject;

    // Smart-pointer assignment of a raw object into the typed slots.
    internal unsafe static void xnw(SlotRecord008* slot, GcRxObject* pObject) => adgx((GcBaseObjectPtr*)slot, pObject);

    internal unsafe static void zdb(SlotRecord086* slot, GcRxObject* pObject) => adgx((GcBaseObjectPtr*)slot, pObject);

    internal unsafe static void abfe(SlotRecord113* slot, GcRxObject* pObject) => adgx((GcBaseObjectPtr*)slot, pObject);

    internal unsafe static void acfy(SlotRecord049* slot, long pObject) => adgx((GcBaseObjectPtr*)slot, (GcRxObject*)pObject);

    internal unsafe static void AcquireRxObject(GcRxObject* p) => gcrxAddRef(p);

    internal unsafe static void ReleaseRxObject(GcRxObject* p) => gcrxRelease(p);

    internal unsafe static void adis(GcRxObject* p) => gcrxRelease(p);

    internal unsafe static void adin(GcRefCounter* p) => gcrxRelease((ulong)p);

    /// The engine's reference-count pseudo-classes: the stand-in counts references in EngineState and
    /// has no such class, so no class is one.
    internal unsafe static bool gcrxIsAddRef(GcRxClass* pClass) => false;

    internal unsafe static bool gcrxIsRelease(GcRxClass* pClass) => false;

    /// queryX: answers from the object's class and its parents, as RxObjectQueryX does.
    internal unsafe static GcRxObject* adik(GcRxObject* pObject, GcRxClass* pClass) => RxObjectQueryX(pObject, pClass);
}
