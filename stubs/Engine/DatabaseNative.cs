// Stand-ins for the engine's database types that the layer's DatabaseServices wrappers point at (opaque
// native memory; not rebuilt here), the result buffer's native layout, and the two native namespaces of
// the mixed assembly that CMgdDatabaseEventImpl names. GcDbDatabase's static members are the engine's
// database calls: values set on a database are kept in EngineState and read back.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbTransactionManager { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHostAppServices { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbCurve { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbArc { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbCircle { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPoint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDictionary { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDictionaryIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbXrecordIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSymbolTable { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSymbolTableIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSymbolTableRecord { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGraph { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAuditInfo { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDxfFilerWrap { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbObjectContextCollection { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbObjectContextCollectionIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFilter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSpatialFilter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbLayerFilter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock024 { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeGripData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CDatabaseReactorImpl { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CUnMgdDatabaseEventImpl { private long storage; }

/// The engine's xref graph: raw storage, constructed in place.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal unsafe struct GcDbXrefGraph
{
    private long storage;

    internal static void* allocate(ulong size) => EngineState.Allocate(size);

    /// <summary>
    /// Unlike a C++ placement construction, which runs the graph's constructor on the given memory,
    /// this returns p unchanged and ignores its second argument, so the 48 bytes stay as allocated.
    /// </summary>
    internal static GcDbXrefGraph* construct(GcDbXrefGraph* p, long unused) => p;

    internal static void deallocate(GcDbXrefGraph* p) => EngineState.Free(p);
}

/// A node of a result-buffer chain: the next node, the group code and the value.
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct resbuf
{
    public resbuf* rbnext;
    public short restype;
    public ads_u_val resval;
}

[StructLayout(LayoutKind.Explicit, Size = 24)]
internal unsafe struct ads_u_val
{
    [FieldOffset(0)] public double rreal;
    [FieldOffset(0)] public fixed double rpoint[3];
    [FieldOffset(0)] public short rint;
    [FieldOffset(0)] public int rlong;
    [FieldOffset(0)] public long mnInt64;
    [FieldOffset(0)] public char* rstring;
    [FieldOffset(0)] public fixed long rlname[2];
}

/// The engine's database: a native object whose values the engine keeps.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbDatabase
{
    private long storage;

    internal static void disableUndoRecording(GcDbDatabase* db, bool disable) => EngineState.Set(db, "undoRecording", !disable);

    internal static bool undoRecording(GcDbDatabase* db) => EngineState.Get(db, "undoRecording", true);

    internal static int resetTimes(GcDbDatabase* db)
    {
        EngineState.Set(db, "tdindwg", 0.0);
        return 0;
    }

    internal static bool isBeingDestroyed(GcDbDatabase* db) => EngineState.Get<bool>(db, "beingDestroyed");

    internal static int lastSavedAsMaintenanceVersion(GcDbDatabase* db) => EngineState.Get<int>(db, "lastSavedAsMaintenanceVersion");

    internal static int lastSavedAsVersion(GcDbDatabase* db) => EngineState.Get<int>(db, "lastSavedAsVersion");

    internal static int originalFileMaintenanceVersion(GcDbDatabase* db) => EngineState.Get<int>(db, "originalFileMaintenanceVersion");

    internal static int originalFileSavedByMaintenanceVersion(GcDbDatabase* db) => EngineState.Get<int>(db, "originalFileSavedByMaintenanceVersion");

    internal static int originalFileSavedByVersion(GcDbDatabase* db) => EngineState.Get<int>(db, "originalFileSavedByVersion");

    internal static int originalFileVersion(GcDbDatabase* db) => EngineState.Get<int>(db, "originalFileVersion");

    /// The database's context manager, made when first asked for.
    internal static GcDbObjectContextManager* objectContextManager(GcDbDatabase* db)
    {
        ulong manager = EngineState.Get<ulong>(db, "objectContextManager");
        if (manager == 0)
            EngineState.Set(db, "objectContextManager", manager = (ulong)Module1.RxNewObject("AcDbObjectContextManager", 8));
        return (GcDbObjectContextManager*)manager;
    }

    /// The database's transaction manager, made with the database.
    internal static GcDbTransactionManager* transactionManager(GcDbDatabase* db) => (GcDbTransactionManager*)EngineState.Get<ulong>(db, "transactionManager");

    /// The host drawing has no xrefs: the graph stays empty.
    internal static int gcdbGetHostDwgXrefGraph(GcDbDatabase* db, GcDbXrefGraph* graph, bool includeGhosts) => 0;
}
