// Stand-in for the engine's reference-counting exports (gcrxAddRef, gcrxRelease) and its smart-pointer
// helpers: counts are kept in EngineState; an object is freed when its last reference goes.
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
}
