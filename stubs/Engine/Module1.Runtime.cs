// Stand-in for the engine's runtime-class system (AcRx): its classes, each with a name and a parent, kept
// by name in the class dictionary; objects that know their class; protocol queries and clone; and the
// dynamic linker, which keeps the reactors added to it with the events each one asks for and tells them of the
// modules that it loads and unloads.
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;

internal unsafe partial class Module1
{
    /// The engine's classes by name, each after its parent.
    private static readonly string[][] EngineClasses =
    {
        new[] { "AcRxObject", null },
        new[] { "AcRxClass", "AcRxObject" },
        new[] { "AcRxDictionary", "AcRxObject" },
        new[] { "AcRxDynamicLinker", "AcRxObject" },
        new[] { "AcRxDLinkerReactor", "AcRxObject" },
    };

    private static GcRxDictionary* classDictionary;

    private static GcRxDynamicLinker* dynamicLinker;

    /// The class dictionary, made with the engine's classes when first asked for.
    internal static GcRxDictionary* RxClassDictionary()
    {
        lock (EngineClasses)
        {
            if (classDictionary == null)
            {
                void* dictionary = EngineState.Allocate(8);
                foreach (string[] entry in EngineClasses)
                {
                    void* pClass = EngineState.Allocate(8);
                    EngineState.Set(pClass, "name", entry[0]);
                    EngineState.Set(pClass, "parent", entry[1] == null ? 0UL : EngineState.Get<ulong>(dictionary, "at " + entry[1]));
                    EngineState.Set(dictionary, "at " + entry[0], (ulong)pClass);
                }
                foreach (string[] entry in EngineClasses)
                    EngineState.Set((void*)EngineState.Get<ulong>(dictionary, "at " + entry[0]), "isA", EngineState.Get<ulong>(dictionary, "at AcRxClass"));
                EngineState.Set(dictionary, "isA", EngineState.Get<ulong>(dictionary, "at AcRxDictionary"));
                classDictionary = (GcRxDictionary*)dictionary;
            }
            return classDictionary;
        }
    }

    internal static GcRxObject* RxDictionaryAt(GcRxDictionary* dictionary, string key) => (GcRxObject*)EngineState.Get<ulong>(dictionary, "at " + key);

    /// A new object of the named class, with one reference.
    internal static void* RxNewObject(string className, ulong size)
    {
        void* p = EngineState.Allocate(size);
        EngineState.Set(p, "isA", (ulong)RxDictionaryAt(RxClassDictionary(), className));
        return p;
    }

    internal static GcRxClass* RxObjectIsA(GcRxObject* p) => (GcRxClass*)EngineState.Get<ulong>(p, "isA");

    internal static string RxClassName(GcRxClass* pClass) => EngineState.Get<string>(pClass, "name");

    internal static GcRxClass* RxClassParent(GcRxClass* pClass) => (GcRxClass*)EngineState.Get<ulong>(pClass, "parent");

    /// The object itself when its class is the protocol class or derives from it, else null.
    internal static GcRxObject* RxObjectQueryX(GcRxObject* p, GcRxClass* protocolClass)
    {
        for (GcRxClass* pClass = RxObjectIsA(p); pClass != null; pClass = RxClassParent(pClass))
            if (pClass == protocolClass)
                return p;
        return null;
    }

    /// As RxObjectQueryX, but an object that does not support the protocol is an error.
    internal static GcRxObject* RxObjectX(GcRxObject* p, GcRxClass* protocolClass)
    {
        GcRxObject* result = RxObjectQueryX(p, protocolClass);
        if (result == null)
            throw new Exception(ErrorStatus.NotThatKindOfClass);
        return result;
    }

    /// The copy comes with one reference, which the caller owns.
    internal static GcRxObject* RxObjectClone(GcRxObject* p) => (GcRxObject*)EngineState.Clone(p);

    internal static GcRxDynamicLinker* RxDynamicLinker()
    {
        lock (EngineClasses)
        {
            if (dynamicLinker == null)
                dynamicLinker = (GcRxDynamicLinker*)RxNewObject("AcRxDynamicLinker", 8);
            return dynamicLinker;
        }
    }

    internal static OdMgDynamicLinkerReactor* NewDynamicLinkerReactor() => (OdMgDynamicLinkerReactor*)RxNewObject("AcRxDLinkerReactor", 24);

    internal static void RxDynamicLinkerAddReactor(GcRxDynamicLinker* linker, OdMgDynamicLinkerReactor* reactor)
    {
        var reactors = EngineState.Get<List<ulong>>(linker, "reactors") ?? new List<ulong>();
        reactors.Add((ulong)reactor);
        EngineState.Set(linker, "reactors", reactors);
    }

    internal static void RxDynamicLinkerRemoveReactor(GcRxDynamicLinker* linker, OdMgDynamicLinkerReactor* reactor) =>
        EngineState.Get<List<ulong>>(linker, "reactors")?.Remove((ulong)reactor);

    internal static int GetLinkerReactorEvents(OdMgDynamicLinkerReactor* reactor) => EngineState.Get<int>(reactor, "events");

    internal static void SetLinkerReactorEvents(OdMgDynamicLinkerReactor* reactor, int events) => EngineState.Set(reactor, "events", events);

    /// Loads a module: tells the reactors that it is loading, has it initialized, and tells them that it
    /// loaded, or that its load was aborted when it did not initialize.
    internal static bool RxDynamicLinkerLoadModule(GcRxDynamicLinker* linker, string fileName, System.Func<bool> initialize)
    {
        NotifyLinkerReactors(linker, 4, fileName);
        bool loaded = false;
        try
        {
            loaded = initialize();
        }
        finally
        {
            NotifyLinkerReactors(linker, loaded ? 1 : 2, fileName);
        }
        return loaded;
    }

    /// Unloads a module: tells the reactors that it is unloading, then that it is unloaded.
    internal static void RxDynamicLinkerUnloadModule(GcRxDynamicLinker* linker, string fileName)
    {
        NotifyLinkerReactors(linker, 32, fileName);
        NotifyLinkerReactors(linker, 16, fileName);
    }

    private static void NotifyLinkerReactors(GcRxDynamicLinker* linker, int eventBit, string fileName)
    {
        foreach (ulong reactor in EngineState.Get(linker, "reactors", new List<ulong>()).ToArray())
            OdMgDynamicLinkerReactor.Notify((OdMgDynamicLinkerReactor*)reactor, eventBit, fileName);
    }
}
