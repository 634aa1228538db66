// Stand-in for the engine's native-side static function group AcDbAttributeInterop (not rebuilt here)
// and the empty interop namespace GsmgdInterop that the DatabaseServices files import. Each group adds
// its own functions to AcDbAttributeInterop in its own partial file.
using LispDataType = Solvania.Renvevel.Runtime.LispDataType;

namespace GsmgdInterop
{
}

internal static unsafe partial class AcDbAttributeInterop
{
}

internal unsafe partial class Module1
{
    /// The stand-in database holds no fields: none found, none evaluated.
    internal static int DbEvaluateFields(GcDbDatabase* db, int context, string propertyName, int* found, int* evaluated)
    {
        *found = 0;
        *evaluated = 0;
        return 0;
    }

    /// Reading keeps the file's name; a file that is not there gives FileNotFound.
    internal static int DbReadDwgFile(GcDbDatabase* db, string fileName, int mode, bool allowCPConversion, string password)
    {
        if (!System.IO.File.Exists(fileName))
            return (int)Solvania.Renvevel.Runtime.ErrorStatus.FileNotFound;
        EngineState.Set(db, "filename", System.IO.Path.GetFullPath(fileName));
        return 0;
    }

    /// Saving keeps the name and the version saved as, which LastSavedAsVersion reads back.
    internal static int DbSaveAs(GcDbDatabase* db, string fileName, int fileType, int version, bool saveThumbnailImage, int dxfPrecision)
    {
        if (fileName != null)
            EngineState.Set(db, "filename", fileName);
        EngineState.Set(db, "lastSavedAsVersion", version);
        return 0;
    }
}

internal unsafe partial class Module1
{
    // Subentity ids and full subentity paths: their parts are kept on the native object and read back.
    internal static void DbSubentIdGet(void* id, int* type, long* index, void** cls)
    {
        *type = EngineState.Get<int>(id, "type");
        *index = EngineState.Get<long>(id, "index");
        *cls = (void*)EngineState.Get<ulong>(id, "class");
    }

    internal static void DbSubentIdSet(void* id, int type, long index, void* cls)
    {
        EngineState.Set(id, "type", type);
        EngineState.Set(id, "index", index);
        EngineState.Set(id, "class", (ulong)cls);
    }

    internal static long[] DbFullSubentPathObjectIds(GcDbFullSubentPath* path) => EngineState.Get(path, "objectIds", new long[0]);

    internal static void DbFullSubentPathSetObjectIds(GcDbFullSubentPath* path, long[] ids) => EngineState.Set(path, "objectIds", ids);

    /// The path's subentity id, which the native path holds after its id array.
    internal static void* DbFullSubentPathSubentId(GcDbFullSubentPath* path) => (byte*)path + 24;
}

internal unsafe partial class Module1
{
    // A database's summary info: its texts and its custom properties, as set on it.
    internal static string DbSummaryInfoValue(void* info, string member) => EngineState.Get(info, member, string.Empty);

    internal static System.Collections.Generic.Dictionary<string, string> DbSummaryInfoCustom(void* info) =>
        EngineState.Get(info, "custom", new System.Collections.Generic.Dictionary<string, string>());
}

internal unsafe partial class Module1
{
    // Symbol tables keep their records by name, as dictionaries keep their entries.
    internal static int DbSymbolTableGetAt(GcDbSymbolTable* table, string name, GcDbObjectId* id) => DbDictionaryGetAt((GcDbDictionary*)table, name, id);

    internal static bool DbSymbolTableHas(GcDbSymbolTable* table, string name) => DbDictionaryHas((GcDbDictionary*)table, name);

    internal static GcDbSymbolTableIterator* DbSymbolTableNewIterator(GcDbSymbolTable* table) => (GcDbSymbolTableIterator*)DbDictionaryNewIterator((GcDbDictionary*)table);

    internal static bool DbSymbolTableIteratorDone(GcDbSymbolTableIterator* iterator) => DbDictionaryIteratorDone((GcDbDictionaryIterator*)iterator);

    internal static void DbSymbolTableIteratorStep(GcDbSymbolTableIterator* iterator) => DbDictionaryIteratorNext((GcDbDictionaryIterator*)iterator);

    internal static bool DbSymbolTableIteratorErased(GcDbSymbolTableIterator* iterator) => DbDictionaryIteratorErased((GcDbDictionaryIterator*)iterator);

    internal static void DbSymbolTableIteratorRecordId(GcDbSymbolTableIterator* iterator, GcDbObjectId* id) => DbDictionaryIteratorObjectId((GcDbDictionaryIterator*)iterator, id);

    internal static void DbDeleteIterator(void* iterator) => EngineState.Free(iterator);
}

internal unsafe partial class Module1
{
    // Result buffers: nodes in native memory, strings copied, chains released node by node.

    /// The kind of value a group code holds (the engine's RT codes): entity names, points, reals,
    /// 16-, 32- and 64-bit integers and strings, by the ranges of the DXF group codes.
    internal static int gcdbGroupCodeToType(short code)
    {
        // The engine's own result codes name their kind themselves; angles and orientations are reals.
        if (code >= (short)LispDataType.None)
            switch (code)
            {
                case (short)LispDataType.Angle:
                case (short)LispDataType.Orientation:
                    return (int)LispDataType.Double;
                case (short)LispDataType.Double: case (short)LispDataType.Int16: case (short)LispDataType.Text: case (short)LispDataType.ObjectId:
                case (short)LispDataType.Point3d: case (short)LispDataType.Int32: case 5031: // RTINT64
                    return code;
                default: // no value (RTNONE, list marks, RTNIL, RTT...)
                    return (int)LispDataType.None;
            }
        if (code == -1 || code == -2 || (code >= 330 && code <= 369) || (code >= 390 && code <= 399))
            return (int)LispDataType.ObjectId;
        if ((code >= 10 && code <= 17) || (code >= 110 && code <= 112) || code == 210 || (code >= 1010 && code <= 1013))
            return (int)LispDataType.Point3d;
        if ((code >= 38 && code <= 59) || (code >= 140 && code <= 149) || (code >= 460 && code <= 469) || (code >= 1014 && code <= 1059)
            || (code >= 18 && code <= 37) || (code >= 113 && code <= 139) || (code >= 211 && code <= 239))
            return (int)LispDataType.Double;
        if ((code >= 60 && code <= 79) || (code >= 170 && code <= 179) || (code >= 270 && code <= 299) || (code >= 370 && code <= 389)
            || (code >= 400 && code <= 409) || (code >= 1060 && code <= 1070))
            return (int)LispDataType.Int16;
        if ((code >= 90 && code <= 99) || (code >= 420 && code <= 429) || (code >= 440 && code <= 449) || code == 1071)
            return (int)LispDataType.Int32;
        if ((code >= 160 && code <= 169) || (code >= 450 && code <= 459))
            return 5031; // RTINT64
        return (int)LispDataType.Text;
    }

    internal static resbuf* gcutNewRb(short code)
    {
        var rb = (resbuf*)EngineState.Allocate((ulong)sizeof(resbuf));
        *rb = default(resbuf);
        rb->restype = code;
        return rb;
    }

    internal static char* gcutNewString(string value)
    {
        if (value == null)
            return null;
        var s = (char*)EngineState.Allocate((ulong)(2 * (value.Length + 1)));
        for (int i = 0; i < value.Length; i++)
            s[i] = value[i];
        s[value.Length] = '\0';
        return s;
    }

    /// A copy of one node (its string too), with no next node.
    private static resbuf* RbCopy(resbuf* rb)
    {
        resbuf* copy = gcutNewRb(rb->restype);
        copy->resval = rb->resval;
        if (gcdbGroupCodeToType(rb->restype) == (int)LispDataType.Text)
            copy->resval.rstring = rb->resval.rstring == null ? null : gcutNewString(new string(rb->resval.rstring));
        return copy;
    }

    internal static int gcutRelRb(resbuf* rb)
    {
        while (rb != null)
        {
            resbuf* next = rb->rbnext;
            if (gcdbGroupCodeToType(rb->restype) == (int)LispDataType.Text && rb->resval.rstring != null)
                EngineState.Free(rb->resval.rstring);
            EngineState.Free(rb);
            rb = next;
        }
        return 5100;
    }

    // Xrecords keep their data as a list of nodes; an iterator walks it by index.
    private static System.Collections.Generic.List<ulong> XrecordNodes(void* xrecord)
    {
        var nodes = EngineState.Get<System.Collections.Generic.List<ulong>>(xrecord, "data");
        if (nodes == null)
            EngineState.Set(xrecord, "data", nodes = new System.Collections.Generic.List<ulong>());
        return nodes;
    }

    internal static GcDbXrecord* DbNewXrecord() => (GcDbXrecord*)DbNew("AcDbXrecord");

    internal static GcDbXrecordIterator* DbXrecordNewIterator(GcDbXrecord* xrecord)
    {
        var iterator = (GcDbXrecordIterator*)DbNew("AcDbXrecordIterator");
        EngineState.Set(iterator, "xrecord", (ulong)xrecord);
        return iterator;
    }

    private static System.Collections.Generic.List<ulong> IteratorNodes(GcDbXrecordIterator* iterator) => XrecordNodes((void*)EngineState.Get<ulong>(iterator, "xrecord"));

    private static int IteratorIndex(GcDbXrecordIterator* iterator) => EngineState.Get<int>(iterator, "index");

    /// Whether the iterator is past the last node.
    internal static bool ajjb(GcDbXrecordIterator* iterator) => IteratorIndex(iterator) >= IteratorNodes(iterator).Count;

    /// Steps to the next node.
    internal static void ajjc(GcDbXrecordIterator* iterator) => EngineState.Set(iterator, "index", IteratorIndex(iterator) + 1);

    /// A copy of the current node, which the caller releases.
    internal static int DbXrecordIteratorGetCurrent(GcDbXrecordIterator* iterator, resbuf** rb)
    {
        *rb = null;
        if (ajjb(iterator))
            return (int)Solvania.Renvevel.Runtime.ErrorStatus.EndOfObject;
        *rb = RbCopy((resbuf*)IteratorNodes(iterator)[IteratorIndex(iterator)]);
        return 0;
    }

    /// Replaces the current node by a copy of the given one.
    internal static int ajiz(GcDbXrecordIterator* iterator, resbuf* rb)
    {
        if (ajjb(iterator))
            return (int)Solvania.Renvevel.Runtime.ErrorStatus.EndOfObject;
        var nodes = IteratorNodes(iterator);
        int index = IteratorIndex(iterator);
        gcutRelRb((resbuf*)nodes[index]);
        nodes[index] = (ulong)RbCopy(rb);
        return 0;
    }

    /// Removes the current node; the next one becomes current.
    internal static int ajje(GcDbXrecordIterator* iterator)
    {
        if (ajjb(iterator))
            return (int)Solvania.Renvevel.Runtime.ErrorStatus.EndOfObject;
        var nodes = IteratorNodes(iterator);
        int index = IteratorIndex(iterator);
        gcutRelRb((resbuf*)nodes[index]);
        nodes.RemoveAt(index);
        return 0;
    }

    /// Inserts copies of the chain's nodes before the current node; the first of them becomes current.
    internal static int ajjd(GcDbXrecordIterator* iterator, resbuf* rb)
    {
        var nodes = IteratorNodes(iterator);
        int index = IteratorIndex(iterator);
        for (; rb != null; rb = rb->rbnext)
            nodes.Insert(index++, (ulong)RbCopy(rb));
        return 0;
    }
}

internal unsafe partial class Module1
{
    internal static void DbDeleteAuditInfo(GcDbAuditInfo* info) => EngineState.Free(info);
}

internal static unsafe partial class NativeMethods
{
    // Layer values, kept on the layer record.
    internal static int setIsPlottable(GcDbLayerTableRecord* layer, bool value)
    {
        EngineState.Set(layer, "isPlottable", value);
        return 0;
    }

    internal static int setIsReconciled(GcDbLayerTableRecord* layer, bool value)
    {
        EngineState.Set(layer, "isReconciled", value);
        return 0;
    }

    internal static int setLineWeight(GcDbLayerTableRecord* layer, GcDb.LineWeight value)
    {
        EngineState.Set(layer, "lineWeight", (int)value);
        return 0;
    }
}

internal unsafe partial class Module1
{
    // The layer manager's native arrays (of layer ids or filters): their items, kept on the array.
    internal static int LyArrayLength(void* array) => EngineState.Get(array, "items", new System.Collections.Generic.List<ulong>()).Count;

    internal static ulong LyArrayAt(void* array, int index) => EngineState.Get<System.Collections.Generic.List<ulong>>(array, "items")[index];
}

internal unsafe partial class Module1
{
    // Block table records keep the ids of their entities in order; an iterator walks a snapshot of them.
    internal static void DbBlockInsertionPointsNotices(bool on) => EngineState.Set(gcdbHostApplicationServices(), "blockInsertionPointsNotices", on);

    internal static GcDbBlockTableRecordIterator* DbBlockTableRecordNewIterator(GcDbBlockTableRecord* block)
    {
        var iterator = (GcDbBlockTableRecordIterator*)DbNew("AcDbBlockTableRecordIterator");
        EngineState.Set(iterator, "entities", new System.Collections.Generic.List<ulong>(EngineState.Get(block, "entities", new System.Collections.Generic.List<ulong>())));
        return iterator;
    }

    private static System.Collections.Generic.List<ulong> BlockIteratorEntities(GcDbBlockTableRecordIterator* iterator) => EngineState.Get<System.Collections.Generic.List<ulong>>(iterator, "entities");

    internal static bool DbBlockIteratorDone(GcDbBlockTableRecordIterator* iterator) => EngineState.Get<int>(iterator, "index") >= BlockIteratorEntities(iterator).Count;

    internal static void DbBlockIteratorStep(GcDbBlockTableRecordIterator* iterator) => EngineState.Set(iterator, "index", EngineState.Get<int>(iterator, "index") + 1);

    internal static bool DbBlockIteratorErased(GcDbBlockTableRecordIterator* iterator) =>
        EngineState.Get<bool>((void*)BlockIteratorEntities(iterator)[EngineState.Get<int>(iterator, "index")], "erased");

    internal static void DbBlockIteratorEntityId(GcDbBlockTableRecordIterator* iterator, GcDbObjectId* id) =>
        *(long*)id = (long)BlockIteratorEntities(iterator)[EngineState.Get<int>(iterator, "index")];
}

internal unsafe partial class Module1
{
    internal static void DbDeleteHomeView(GcDbHomeView* view) => EngineState.Free(view);

    // An object iterator walks the ids it was made over ("ids" on the iterator), forward or back.
    private static System.Collections.Generic.List<ulong> ObjectIteratorIds(GcDbObjectIterator* iterator) => EngineState.Get(iterator, "ids", new System.Collections.Generic.List<ulong>());

    /// Steps to the next (or previous) object, passing erased ones over when asked.
    internal static void afbn(GcDbObjectIterator* iterator, bool skipErased, bool forward)
    {
        var ids = ObjectIteratorIds(iterator);
        int index = EngineState.Get<int>(iterator, "index");
        do
            index += forward ? 1 : -1;
        while (skipErased && index >= 0 && index < ids.Count && EngineState.Get<bool>((void*)ids[index], "erased"));
        EngineState.Set(iterator, "index", index);
    }

    /// Whether the iterator is past either end.
    internal static bool afbs(GcDbObjectIterator* iterator)
    {
        int index = EngineState.Get<int>(iterator, "index");
        return index < 0 || index >= ObjectIteratorIds(iterator).Count;
    }

    internal static void DbObjectIteratorObjectId(GcDbObjectIterator* iterator, GcDbObjectId* id) =>
        *(long*)id = (long)ObjectIteratorIds(iterator)[EngineState.Get<int>(iterator, "index")];
}
