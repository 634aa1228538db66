// Stand-in for the engine's database (AcDb; not rebuilt here): the database classes, databases with their
// transaction manager and transactions, objects kept in a database (an object's id is its address), the
// host's services and working database, dictionaries, the database and object reactors (which call the
// managed listeners back when the database raises an event) and the entity values the wrappers read back.
// Values are kept in EngineState; status-returning calls answer OK or the error the engine would give.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Solvania.Renvevel.DatabaseServices;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;
using LispDataType = Solvania.Renvevel.Runtime.LispDataType;

internal unsafe partial class Module1
{
    /// The database classes, each after its parent.
    private static readonly string[][] DatabaseClasses =
    {
        new[] { "AcDbDatabase", "AcRxObject" },
        new[] { "AcDbHostApplicationServices", "AcRxObject" },
        new[] { "AcDbTransactionManager", "AcRxObject" },
        new[] { "AcTransaction", "AcRxObject" },
        new[] { "AcGiDrawable", "AcRxObject" },
        new[] { "AcDbObject", "AcGiDrawable" },
        new[] { "AcDbEntity", "AcDbObject" },
        new[] { "AcDbCurve", "AcDbEntity" },
        new[] { "AcDbArc", "AcDbCurve" },
        new[] { "AcDbCircle", "AcDbCurve" },
        new[] { "AcDbLine", "AcDbCurve" },
        new[] { "AcDbXline", "AcDbCurve" },
        new[] { "AcDbPoint", "AcDbEntity" },
        new[] { "AcDbDictionary", "AcDbObject" },
        new[] { "AcDbXrecord", "AcDbObject" },
        new[] { "AcDbSymbolTable", "AcDbObject" },
        new[] { "AcDbSymbolTableRecord", "AcDbObject" },
        new[] { "AcDbDictionaryIterator", "AcRxObject" },
        new[] { "AcDbXrecordIterator", "AcRxObject" },
        new[] { "AcDbBlockTableRecordIterator", "AcRxObject" },
        new[] { "AcDbLayerTable", "AcDbSymbolTable" },
        new[] { "AcDbRegAppTable", "AcDbSymbolTable" },
        new[] { "AcDbLayerTableRecord", "AcDbSymbolTableRecord" },
        new[] { "AcDbRegAppTableRecord", "AcDbSymbolTableRecord" },
        new[] { "AcDbBlockTableRecord", "AcDbSymbolTableRecord" },
    };

    private static GcDbHostAppServices* hostServices;

    /// A new object of a database class, with one reference.
    internal static void* DbNew(string className, ulong size = 8)
    {
        GcRxDictionary* dictionary = RxClassDictionary();
        lock (DatabaseClasses)
            if (RxDictionaryAt(dictionary, className) == null)
                foreach (string[] entry in DatabaseClasses)
                {
                    void* pClass = EngineState.Allocate(8);
                    EngineState.Set(pClass, "name", entry[0]);
                    EngineState.Set(pClass, "parent", (ulong)RxDictionaryAt(dictionary, entry[1]));
                    EngineState.Set(pClass, "isA", (ulong)RxDictionaryAt(dictionary, "AcRxClass"));
                    EngineState.Set(dictionary, "at " + entry[0], (ulong)pClass);
                }
        return RxNewObject(className, size);
    }

    /// A new database with its transaction manager and its standard text style.
    internal static GcDbDatabase* DbNewDatabase()
    {
        var db = (GcDbDatabase*)DbNew("AcDbDatabase");
        void* manager = DbNew("AcDbTransactionManager");
        EngineState.Set(manager, "transactions", new List<ulong>());
        EngineState.Set(db, "transactionManager", (ulong)manager);
        EngineState.Set(db, "textStyleStandard", (ulong)DbAppendObject(db, "AcDbSymbolTableRecord"));
        return db;
    }

    /// The host's start: the drawing it opens becomes the working database.
    internal static void HostOpenDrawing()
    {
        GcDbHostAppServices* host = gcdbHostApplicationServices();
        if (DbHostWorkingDatabase(host) == null)
            DbHostSetWorkingDatabase(host, DbNewDatabase());
    }

    /// Makes an object of the class and appends it to the database, which tells its reactors.
    internal static GcDbObject* DbAppendObject(GcDbDatabase* db, string className)
    {
        var obj = (GcDbObject*)DbNew(className);
        DbAppend(db, obj);
        return obj;
    }

    private static void DbAppend(GcDbDatabase* db, GcDbObject* obj)
    {
        EngineState.Set(obj, "database", (ulong)db);
        foreach (CMgdDatabaseEventImpl listener in Listeners(db, 67108864L))
            listener.OnObjectAppended(obj);
    }

    /// The managed sides of the database's listeners that asked for the events.
    private static List<CMgdDatabaseEventImpl> Listeners(GcDbDatabase* db, long events) =>
        Reactors(db, "dbReactors").FindAll(r => (EngineState.Get<long>((void*)r, "events") & events) != 0)
            .ConvertAll(r => EngineState.Get<CMgdDatabaseEventImpl>((void*)r, "managed"));

    /// An object closed after a change: the database's listeners and the object's reactors are told.
    private static void DbObjectModified(GcDbObject* obj)
    {
        foreach (CMgdDatabaseEventImpl listener in Listeners(DbObjectDatabase(obj), 268435456L))
            listener.OnObjectModified(obj);
        foreach (ulong reactor in Reactors(obj, "reactors").ToArray())
            EngineState.Get<DBObjectEventExtender>((void*)reactor, "managed").raise_Modified(Solvania.Renvevel.Runtime.RXObject.Create(new IntPtr(obj), false), EventArgs.Empty);
    }

    internal static GcDbHostAppServices* gcdbHostApplicationServices()
    {
        lock (DatabaseClasses)
            if (hostServices == null)
                hostServices = (GcDbHostAppServices*)DbNew("AcDbHostApplicationServices");
        return hostServices;
    }

    internal static GcDbDatabase* DbHostWorkingDatabase(GcDbHostAppServices* host) => (GcDbDatabase*)EngineState.Get<ulong>(host, "workingDatabase");

    internal static void DbHostSetWorkingDatabase(GcDbHostAppServices* host, GcDbDatabase* db) => EngineState.Set(host, "workingDatabase", (ulong)db);

    internal static string DbHostRegistryProductRootKey(GcDbHostAppServices* host) => EngineState.Get(host, "registryProductRootKey", string.Empty);

    /// The full path of a file that exists, looked up as given; else null.
    internal static string DbHostFindFile(GcDbHostAppServices* host, string fileName, GcDbDatabase* db, FindFileHint hint) =>
        File.Exists(fileName) ? Path.GetFullPath(fileName) : null;

    internal static GcDbObjectId* DbTextStyleStandardId(GcDbDatabase* db) => (GcDbObjectId*)EngineState.Get<ulong>(db, "textStyleStandard");

    // Objects and ids: the id of a database-resident object is its address.
    internal static void DbObjectObjectId(GcDbObject* obj, GcDbObjectId* id) => *(long*)id = EngineState.Get<ulong>(obj, "database") == 0 ? 0 : (long)obj;

    internal static GcDbObject* DbObjectIdObject(GcDbObjectId* id) => (GcDbObject*)*(long*)id;

    internal static GcDbDatabase* DbObjectIdDatabase(GcDbObjectId* id) => *(long*)id == 0 ? null : DbObjectDatabase(DbObjectIdObject(id));

    internal static GcDbDatabase* DbObjectDatabase(GcDbObject* obj) => (GcDbDatabase*)EngineState.Get<ulong>(obj, "database");

    internal static void DbObjectGetField(GcDbObject* obj, string propertyName, GcDbObjectId* id) => *(long*)id = EngineState.Get<long>(obj, "field " + propertyName);

    internal static void DbObjectRemoveField(GcDbObject* obj, string propertyName, GcDbObjectId* id)
    {
        DbObjectGetField(obj, propertyName, id);
        EngineState.Set(obj, "field " + propertyName, 0L);
    }

    private static List<ulong> Reactors(void* owner, string member)
    {
        var reactors = EngineState.Get<List<ulong>>(owner, member);
        if (reactors == null)
            EngineState.Set(owner, member, reactors = new List<ulong>());
        return reactors;
    }

    internal static List<IntPtr> DbObjectTransientReactors(GcDbObject* obj) => Reactors(obj, "reactors").ConvertAll(p => new IntPtr((long)p));

    internal static void DbObjectAddReactor(GcDbObject* obj, OdMgObjectReactor* reactor) => Reactors(obj, "reactors").Add((ulong)reactor);

    internal static void DbObjectRemoveReactor(GcDbObject* obj, OdMgObjectReactor* reactor) => Reactors(obj, "reactors").Remove((ulong)reactor);

    /// An object reactor that calls the managed extender back.
    internal static OdMgObjectReactor* NewObjectReactor(DBObjectEventExtender extender)
    {
        var reactor = (OdMgObjectReactor*)EngineState.Allocate((ulong)sizeof(OdMgObjectReactor));
        EngineState.Set(reactor, "managed", extender);
        return reactor;
    }

    internal static void DeleteObjectReactor(OdMgObjectReactor* reactor) => EngineState.Free(reactor);

    // The database's listeners: each keeps the events it is asked for, counted, and its managed side.
    private static void* NewDatabaseListener(GcDbDatabase* db, string member, CMgdDatabaseEventImpl impl)
    {
        void* reactor = EngineState.Allocate(8);
        EngineState.Set(reactor, "managed", impl);
        Reactors(db, member).Add((ulong)reactor);
        return reactor;
    }

    private static void ListenerAddRef(void* reactor, long events)
    {
        EngineState.Set(reactor, "events", EngineState.Get<long>(reactor, "events") | events);
        EngineState.Set(reactor, "count", EngineState.Get<int>(reactor, "count") + 1);
    }

    /// Drops the events (all of them for -1) and returns how many references are left.
    private static int ListenerRelease(void* reactor, long events)
    {
        int count = events == -1L ? 0 : EngineState.Get<int>(reactor, "count") - 1;
        EngineState.Set(reactor, "events", EngineState.Get<long>(reactor, "events") & ~events);
        EngineState.Set(reactor, "count", count);
        return count;
    }

    private static void DeleteDatabaseListener(GcDbDatabase* db, string member, void* reactor)
    {
        Reactors(db, member).Remove((ulong)reactor);
        EngineState.Free(reactor);
    }

    internal static CUnMgdDatabaseEventImpl* NewDatabaseEventReactor(GcDbDatabase* db, CMgdDatabaseEventImpl impl) => (CUnMgdDatabaseEventImpl*)NewDatabaseListener(db, "eventReactors", impl);

    internal static void DatabaseEventReactorAddRef(CUnMgdDatabaseEventImpl* reactor, long events) => ListenerAddRef(reactor, events);

    internal static int DatabaseEventReactorRelease(CUnMgdDatabaseEventImpl* reactor, long events) => ListenerRelease(reactor, events);

    internal static void DeleteDatabaseEventReactor(GcDbDatabase* db, CUnMgdDatabaseEventImpl* reactor) => DeleteDatabaseListener(db, "eventReactors", reactor);

    internal static CDatabaseReactorImpl* NewDatabaseReactor(GcDbDatabase* db, CMgdDatabaseEventImpl impl) => (CDatabaseReactorImpl*)NewDatabaseListener(db, "dbReactors", impl);

    internal static void DatabaseReactorAddRef(CDatabaseReactorImpl* reactor, long events) => ListenerAddRef(reactor, events);

    internal static int DatabaseReactorRelease(CDatabaseReactorImpl* reactor, long events) => ListenerRelease(reactor, events);

    internal static void DeleteDatabaseReactor(GcDbDatabase* db, CDatabaseReactorImpl* reactor) => DeleteDatabaseListener(db, "dbReactors", reactor);

    // Transactions: a stack per manager; objects opened for write are restored, and objects added are removed,
    // when their transaction aborts.
    private static List<ulong> Transactions(GcDbTransactionManager* manager) => EngineState.Get<List<ulong>>(manager, "transactions");

    private static Dictionary<ulong, ulong> Opened(void* transaction) => EngineState.Get<Dictionary<ulong, ulong>>(transaction, "opened");

    private static List<ulong> Added(void* transaction) => EngineState.Get<List<ulong>>(transaction, "added");

    /// What an abort gives back: the object's values, with its own copy of its dictionary entries and Xrecord data.
    private static void* Snapshot(GcDbObject* obj)
    {
        Reactors(obj, "reactors"); // made now, so that the snapshot shares it: a reactor is added with no write
        void* saved = EngineState.Allocate(8);
        EngineState.CopyValues(obj, saved);
        var entries = EngineState.Get<SortedDictionary<string, ulong>>(obj, "entries");
        if (entries != null)
            EngineState.Set(saved, "entries", new SortedDictionary<string, ulong>(entries, entries.Comparer));
        var nodes = EngineState.Get<List<ulong>>(obj, "data");
        if (nodes != null)
            EngineState.Set(saved, "data", nodes.ConvertAll(node => (ulong)RbCopy((resbuf*)node)));
        return saved;
    }

    /// Whether a member's value and its snapshot's are alike: dictionary entries by name and object, Xrecord data node by node.
    private static bool Alike(string member, object a, object b) =>
        member == "entries" ? ((SortedDictionary<string, ulong>)a).SequenceEqual((SortedDictionary<string, ulong>)b)
        : member == "data" ? ((List<ulong>)a).Count == ((List<ulong>)b).Count && ((List<ulong>)a).Zip((List<ulong>)b, (p, q) => SameNode((resbuf*)p, (resbuf*)q)).All(same => same)
        : Equals(a, b);

    private static bool SameNode(resbuf* a, resbuf* b)
    {
        if (a->restype != b->restype)
            return false;
        if (gcdbGroupCodeToType(a->restype) == (int)LispDataType.Text)
            return new string(a->resval.rstring) == new string(b->resval.rstring);
        for (int i = 0; i < sizeof(ads_u_val); i++)
            if (((byte*)&a->resval)[i] != ((byte*)&b->resval)[i])
                return false;
        return true;
    }

    internal static IntPtr DbTransactionManagerStart(GcDbTransactionManager* manager)
    {
        void* transaction = DbNew("AcTransaction");
        EngineState.Set(transaction, "manager", (ulong)manager);
        EngineState.Set(transaction, "opened", new Dictionary<ulong, ulong>());
        EngineState.Set(transaction, "added", new List<ulong>());
        Transactions(manager).Add((ulong)transaction);
        return new IntPtr(transaction);
    }

    internal static IntPtr DbTransactionManagerTop(GcDbTransactionManager* manager)
    {
        List<ulong> transactions = Transactions(manager);
        return transactions.Count == 0 ? IntPtr.Zero : new IntPtr((long)transactions[transactions.Count - 1]);
    }

    internal static int DbTransactionManagerCount(GcDbTransactionManager* manager) => Transactions(manager).Count;

    /// <summary>
    /// In this stub, forceOpenOnLockedLayer is ignored and layers are never checked, so a write
    /// open never fails for a locked layer. The only errors are no active transaction, a null id,
    /// an object in no database, and an erased object opened without openErased. The engine instead
    /// refuses to open an entity on a locked layer for write unless this flag is set.
    /// </summary>
    internal static int DbTransactionManagerGetObject(GcDbTransactionManager* manager, GcDbObjectId* id, GcDbObject** obj, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
        void* top = DbTransactionManagerTop(manager).ToPointer();
        if (top == null)
            return (int)ErrorStatus.NoActiveTransactions;
        GcDbObject* p = DbObjectIdObject(id);
        if (p == null)
            return (int)ErrorStatus.NullObjectId;
        if (DbObjectDatabase(p) == null)
            return (int)ErrorStatus.PermanentlyErased;
        if (EngineState.Get<bool>(p, "erased") && !openErased)
            return (int)ErrorStatus.WasErased;
        if (mode == OpenMode.ForWrite && !Opened(top).ContainsKey((ulong)p))
            Opened(top)[(ulong)p] = (ulong)Snapshot(p);
        *obj = p;
        return 0;
    }

    internal static int DbTransactionManagerAddNewlyCreated(GcDbTransactionManager* manager, GcDbObject* obj, bool add)
    {
        void* top = DbTransactionManagerTop(manager).ToPointer();
        if (top == null)
            return (int)ErrorStatus.NoActiveTransactions;
        if (add)
            Added(top).Add((ulong)obj);
        else
            Added(top).Remove((ulong)obj);
        return 0;
    }

    internal static bool DbTransactionIsActive(GcTransaction* transaction) =>
        Transactions((GcDbTransactionManager*)EngineState.Get<ulong>(transaction, "manager")).Contains((ulong)transaction);

    /// Ends the transaction. A commit inside another hands that one what it opened for write and added (an abort
    /// there gives it back); the outermost commit closes the objects, telling each changed one's listeners. An
    /// abort gives the objects opened for write their values back and removes the objects added from the database.
    internal static int DbTransactionEnd(GcTransaction* transaction, bool commit)
    {
        List<ulong> transactions = Transactions((GcDbTransactionManager*)EngineState.Get<ulong>(transaction, "manager"));
        transactions.Remove((ulong)transaction);
        void* outer = commit && transactions.Count > 0 ? (void*)transactions[transactions.Count - 1] : null;
        foreach (KeyValuePair<ulong, ulong> pair in Opened(transaction))
        {
            if (outer != null && !Opened(outer).ContainsKey(pair.Key))
            {
                Opened(outer)[pair.Key] = pair.Value;
                continue;
            }
            if (!commit)
            {
                EngineState.Forget((void*)pair.Key);
                EngineState.CopyValues((void*)pair.Value, (void*)pair.Key);
            }
            else if (outer == null && !EngineState.SameValues((void*)pair.Key, (void*)pair.Value, Alike))
                DbObjectModified((GcDbObject*)pair.Key);
            EngineState.Free((void*)pair.Value);
        }
        foreach (ulong obj in Added(transaction))
            if (outer != null)
                Added(outer).Add(obj);
            else if (!commit)
                EngineState.Set((void*)obj, "database", 0UL);
        EngineState.Set(transaction, "opened", new Dictionary<ulong, ulong>());
        return 0;
    }

    // Open and close outside transactions: nothing to do in the stand-in.
    internal static int afxw(GcDbObject* obj) => 0;

    internal static int aety(GcDbObject* obj) => 0;

    internal static int afxv(GcDbObject* obj, bool onlyWhenClean) => 0;

    internal static ulong GetHandleValue(GcDbHandle* handle) => *(ulong*)handle;

    // Dictionaries: entries by name, in name order.
    private static SortedDictionary<string, ulong> Entries(void* dictionary)
    {
        var entries = EngineState.Get<SortedDictionary<string, ulong>>(dictionary, "entries");
        if (entries == null)
            EngineState.Set(dictionary, "entries", entries = new SortedDictionary<string, ulong>(StringComparer.OrdinalIgnoreCase));
        return entries;
    }

    internal static int DbDictionaryGetAt(GcDbDictionary* dictionary, string name, GcDbObjectId* id)
    {
        *(long*)id = 0;
        if (!Entries(dictionary).TryGetValue(name, out ulong obj))
            return (int)ErrorStatus.KeyNotFound;
        *(long*)id = (long)obj;
        return 0;
    }

    internal static int DbDictionarySetAt(GcDbDictionary* dictionary, string name, GcDbObject* obj, GcDbObjectId* id)
    {
        GcDbDatabase* db = DbObjectDatabase((GcDbObject*)dictionary);
        if (db == null)
            return (int)ErrorStatus.NotInDatabase;
        if (DbObjectDatabase(obj) == null)
            DbAppend(db, obj);
        EngineState.Set(obj, "ownerId", (ulong)dictionary);
        Entries(dictionary)[name] = (ulong)obj;
        *(long*)id = (long)obj;
        return 0;
    }

    internal static bool DbDictionaryHas(GcDbDictionary* dictionary, string name) => Entries(dictionary).ContainsKey(name);

    internal static int DbDictionaryRemove(GcDbDictionary* dictionary, string name) =>
        Entries(dictionary).Remove(name) ? 0 : (int)ErrorStatus.KeyNotFound;

    internal static int DbDictionaryNumEntries(GcDbDictionary* dictionary) => Entries(dictionary).Count;

    /// An iterator over a snapshot of the entries, on the first one.
    internal static GcDbDictionaryIterator* DbDictionaryNewIterator(GcDbDictionary* dictionary)
    {
        var iterator = (GcDbDictionaryIterator*)DbNew("AcDbDictionaryIterator");
        EngineState.Set(iterator, "entries", new List<KeyValuePair<string, ulong>>(Entries(dictionary)));
        return iterator;
    }

    private static List<KeyValuePair<string, ulong>> IteratorEntries(GcDbDictionaryIterator* iterator) => EngineState.Get<List<KeyValuePair<string, ulong>>>(iterator, "entries");

    internal static bool DbDictionaryIteratorDone(GcDbDictionaryIterator* iterator) => EngineState.Get<int>(iterator, "index") >= IteratorEntries(iterator).Count;

    internal static void DbDictionaryIteratorNext(GcDbDictionaryIterator* iterator) => EngineState.Set(iterator, "index", EngineState.Get<int>(iterator, "index") + 1);

    private static KeyValuePair<string, ulong> IteratorEntry(GcDbDictionaryIterator* iterator) => IteratorEntries(iterator)[EngineState.Get<int>(iterator, "index")];

    internal static bool DbDictionaryIteratorErased(GcDbDictionaryIterator* iterator) => EngineState.Get<bool>((void*)IteratorEntry(iterator).Value, "erased");

    internal static string DbDictionaryIteratorName(GcDbDictionaryIterator* iterator) => IteratorEntry(iterator).Key;

    internal static void DbDictionaryIteratorObjectId(GcDbDictionaryIterator* iterator, GcDbObjectId* id) => *(long*)id = (long)IteratorEntry(iterator).Value;

    // Entity values, kept on the entity and read back.
    internal static double aenw(GcDbArc* arc) => EngineState.Get<double>(arc, "endAngle");

    internal static void aenv(GcDbArc* arc, double value) => EngineState.Set(arc, "endAngle", value);

    internal static double aens(GcDbArc* arc) => EngineState.Get<double>(arc, "radius");

    internal static void aenr(GcDbArc* arc, double value) => EngineState.Set(arc, "radius", value);

    internal static double aenq(GcDbArc* arc) => EngineState.Get<double>(arc, "startAngle");

    internal static void aenp(GcDbArc* arc, double value) => EngineState.Set(arc, "startAngle", value);

    internal static double aeno(GcDbArc* arc) => EngineState.Get<double>(arc, "thickness");

    internal static void aenn(GcDbArc* arc, double value) => EngineState.Set(arc, "thickness", value);

    internal static double aflw(GcDbCircle* circle) => EngineState.Get<double>(circle, "radius");

    internal static void aflv(GcDbCircle* circle, double value) => EngineState.Set(circle, "radius", value);

    internal static double afls(GcDbCircle* circle) => EngineState.Get<double>(circle, "thickness");

    internal static void aflr(GcDbCircle* circle, double value) => EngineState.Set(circle, "thickness", value);

    internal static double afza(GcDbPoint* point) => EngineState.Get<double>(point, "ecsRotation");

    internal static void afyz(GcDbPoint* point, double value) => EngineState.Set(point, "ecsRotation", value);

    internal static double afyu(GcDbPoint* point) => EngineState.Get<double>(point, "thickness");

    internal static void afyt(GcDbPoint* point, double value) => EngineState.Set(point, "thickness", value);
}
