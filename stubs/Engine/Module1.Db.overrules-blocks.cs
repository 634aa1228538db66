// Stand-in for the engine's overrule registry (AcRxOverrule; not rebuilt here): overrules added to a
// class are kept on the class, each with the id filter its wrapper set; the overruling switch is kept
// process-wide; hasOverrule answers from what was registered and the filters.
using System.Collections.Generic;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    /// The overrule classes, each after its parent.
    private static readonly string[][] OverruleClasses =
    {
        new[] { "AcRxOverrule", "AcRxObject" },
        new[] { "AcDbObjectOverrule", "AcRxOverrule" },
        new[] { "AcDbGeometryOverrule", "AcRxOverrule" },
        new[] { "AcDbGripOverrule", "AcRxOverrule" },
        new[] { "AcDbHighlightOverrule", "AcRxOverrule" },
        new[] { "AcDbOsnapOverrule", "AcRxOverrule" },
        new[] { "AcDbPropertiesOverrule", "AcRxOverrule" },
        new[] { "AcDbTransformOverrule", "AcRxOverrule" },
        new[] { "AcGiDrawableOverrule", "AcRxOverrule" },
    };

    private static bool overruling;

    /// A new overrule of the named class, as the managed overrule's native side makes it.
    internal static GcRxOverrule* OverruleNew(string className)
    {
        GcRxDictionary* dictionary = RxClassDictionary();
        lock (OverruleClasses)
            if (RxDictionaryAt(dictionary, className) == null)
                foreach (string[] entry in OverruleClasses)
                {
                    void* pClass = EngineState.Allocate(8);
                    EngineState.Set(pClass, "name", entry[0]);
                    EngineState.Set(pClass, "parent", (ulong)RxDictionaryAt(dictionary, entry[1]));
                    EngineState.Set(pClass, "isA", (ulong)RxDictionaryAt(dictionary, "AcRxClass"));
                    EngineState.Set(dictionary, "at " + entry[0], (ulong)pClass);
                }
        return (GcRxOverrule*)RxNewObject(className, 64);
    }

    private static List<ulong> Overrules(GcRxClass* targetClass)
    {
        lock (OverruleClasses)
        {
            var overrules = EngineState.Get<List<ulong>>(targetClass, "overrules");
            if (overrules == null)
                EngineState.Set(targetClass, "overrules", overrules = new List<ulong>());
            return overrules;
        }
    }

    private static bool IsKindOf(GcRxClass* pClass, GcRxClass* ofClass)
    {
        for (; pClass != null; pClass = RxClassParent(pClass))
            if (pClass == ofClass)
                return true;
        return false;
    }

    // AcRxOverrule::addOverrule, hasOverrule, removeOverrule, isOverruling, setIsOverruling.
    internal static void akyl(GcRxClass* targetClass, GcRxOverrule* overrule, bool bAtLast)
    {
        List<ulong> overrules = Overrules(targetClass);
        lock (overrules)
            overrules.Insert(bAtLast ? overrules.Count : 0, (ulong)overrule);
    }

    /// Whether an overrule of the given overrule class is registered for the subject's class or a
    /// parent of it, and its id filter (if it has one) holds the subject's id.
    internal static bool akyk(GcRxObject* overruledSubject, GcRxClass* overruleClass)
    {
        if (!overruling)
            return false;
        for (GcRxClass* pClass = RxObjectIsA(overruledSubject); pClass != null; pClass = RxClassParent(pClass))
            foreach (ulong overrule in Overrules(pClass).ToArray())
            {
                if (!IsKindOf(RxObjectIsA((GcRxObject*)overrule), overruleClass))
                    continue;
                long[] ids = EngineState.Get<long[]>((void*)overrule, "idFilter");
                if (ids == null || System.Array.IndexOf(ids, EngineState.Get<ulong>(overruledSubject, "database") == 0 ? 0L : (long)overruledSubject) >= 0)
                    return true;
            }
        return false;
    }

    internal static ErrorStatus akyj(GcRxClass* targetClass, GcRxOverrule* overrule)
    {
        List<ulong> overrules = Overrules(targetClass);
        lock (overrules)
            return overrules.Remove((ulong)overrule) ? ErrorStatus.OK : ErrorStatus.KeyNotFound;
    }

    internal static bool akyi() => overruling;

    internal static void akyh(bool value) => overruling = value;

    /// Keeps the ids an overrule is to apply to on the overrule (AcRxOverrule::setIdFilter), as the
    /// engine sees an id: the 8 bytes of its object pointer.
    internal static void OverruleSetIdFilter<TId>(void* overrule, TId[] ids) where TId : unmanaged
    {
        var filter = new long[ids.Length];
        fixed (TId* p = ids)
            for (int i = 0; i < ids.Length; i++)
                filter[i] = *(long*)(p + i);
        EngineState.Set(overrule, "idFilter", filter);
    }

    internal static void xzv<TId>(ObjectOverruleCore* overrule, TId[] ids) where TId : unmanaged => OverruleSetIdFilter(overrule, ids);

    internal static void wpt<TId>(NativeGeometryOverrule* overrule, TId[] ids) where TId : unmanaged => OverruleSetIdFilter(overrule, ids);

    internal static void wwt<TId>(NativeGripOverrule* overrule, TId[] ids) where TId : unmanaged => OverruleSetIdFilter(overrule, ids);

    internal static void yce<TId>(OsnapOverruleCore* overrule, TId[] ids) where TId : unmanaged => OverruleSetIdFilter(overrule, ids);

    internal static void xzj<TId>(PropertiesOverruleCore* overrule, TId[] ids) where TId : unmanaged => OverruleSetIdFilter(overrule, ids);

    /// The base list of an entity writes to the command line, which the stand-in does not have.
    internal static void ahth(GcDbPropertiesOverrule* overrule, GcDbEntity* entity)
    {
    }

    // A drawable's own attributes and drawing, where no derived drawable replaces them: the stand-in's
    // drawable has no attribute flags, finishes in world drawing and asks for no logical flags.
    internal static uint GiDrawableSetAttributes(GcGiDrawable* drawable, GcGiDrawableTraits* traits) => 0;

    internal static bool GiDrawableWorldDraw(GcGiDrawable* drawable, GcGiWorldDraw* wd) => true;

    internal static void GiDrawableViewportDraw(GcGiDrawable* drawable, GcGiViewportDraw* vd)
    {
    }

    internal static uint GiDrawableViewportDrawLogicalFlags(GcGiDrawable* drawable, GcGiViewportDraw* vd) => 0;

    // A dynamic block reference's properties: an engine array of 16-byte entries, each holding the
    // native property the engine describes (type code, read-only, shown, units) and whose value it keeps.
    /// Appends a property as the engine lists it for a dynamic block reference.
    internal static void DynBlockPropertyAppend(NativeBlock016* properties, short typeCode, bool readOnly, bool show, int unitsType)
    {
        void* property = EngineState.Allocate(8);
        EngineState.Set(property, "typeCode", typeCode);
        EngineState.Set(property, "readOnly", readOnly);
        EngineState.Set(property, "show", show);
        EngineState.Set(property, "unitsType", unitsType);
        var entry = stackalloc long[2];
        entry[0] = (long)property;
        GeArrayInsertAt(properties, GeArrayLength(properties), entry, 16);
    }

    private static void* DynBlockProperty(long entry) => *(void**)entry;

    internal static short agdl(long entry) => EngineState.Get<short>(DynBlockProperty(entry), "typeCode");

    internal static bool agdk(long entry) => EngineState.Get<bool>(DynBlockProperty(entry), "readOnly");

    internal static bool agdj(long entry) => EngineState.Get<bool>(DynBlockProperty(entry), "show");

    internal static int agdi(long entry) => EngineState.Get<int>(DynBlockProperty(entry), "unitsType");

    internal static void wao(object value, long entry) => EngineState.Set(DynBlockProperty(entry), "value", value);

    /// A grip mode's destructor: its kept values go; its memory stays with the caller.
    internal static void wuw(GcDbMultiModesGripPE.GripMode* mode) => EngineState.Forget(mode);
}

internal static unsafe partial class NativeMethods
{
    internal static void GcRxOverrule_setIdFilter<TId>(GcRxOverrule* overrule, TId[] ids) where TId : unmanaged => Module1.OverruleSetIdFilter(overrule, ids);

    internal static void dotNetGSApsSetIdFilter<TId>(GcRxOverrule* overrule, TId[] ids) where TId : unmanaged => Module1.OverruleSetIdFilter(overrule, ids);

    internal static void GcDbTransformOverrule_SetIdFilter<TId>(OverruleIdFilter* overrule, TId[] ids) where TId : unmanaged => Module1.OverruleSetIdFilter(overrule, ids);
}
