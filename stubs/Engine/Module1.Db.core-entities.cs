// Stand-in for the engine's entity, curve and dimension calls (AcDbLine, AcDbXline, AcDbCurve, AcDbEllipse,
// AcDbText, AcDbDimension, AcDbDimStyleTableRecord; not rebuilt here): the entity classes, each after its
// parent; values set on an entity are kept in EngineState and read back; a curve's parameters and its
// geometry (a line segment, an unbounded line or a ray) are computed from what the entity holds.
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    /// The entity classes of these wrappers, each after its parent.
    private static readonly string[][] EntityClasses =
    {
        new[] { "AcDbRay", "AcDbCurve" },
        new[] { "AcDbEllipse", "AcDbCurve" },
        new[] { "AcDbSpline", "AcDbCurve" },
        new[] { "AcDbText", "AcDbEntity" },
        new[] { "AcDbDimension", "AcDbEntity" },
        new[] { "AcDbRotatedDimension", "AcDbDimension" },
        new[] { "AcDbAlignedDimension", "AcDbDimension" },
        new[] { "AcDbDimStyleTableRecord", "AcDbSymbolTableRecord" },
    };

    /// Makes an entity of the class and appends it to the database, its class known to the engine.
    internal static GcDbObject* DbAppendEntity(GcDbDatabase* db, string className)
    {
        // The database classes come first: the entity classes derive from them.
        EngineState.Free(DbNew("AcDbObject"));
        GcRxDictionary* dictionary = RxClassDictionary();
        lock (DatabaseClasses)
            foreach (string[] entry in EntityClasses)
                if (RxDictionaryAt(dictionary, entry[0]) == null)
                {
                    void* pClass = EngineState.Allocate(8);
                    EngineState.Set(pClass, "name", entry[0]);
                    EngineState.Set(pClass, "parent", (ulong)RxDictionaryAt(dictionary, entry[1]));
                    EngineState.Set(pClass, "isA", (ulong)RxDictionaryAt(dictionary, "AcRxClass"));
                    EngineState.Set(dictionary, "at " + entry[0], (ulong)pClass);
                }
        return DbAppendObject(db, className);
    }

    private static string DbClassName(void* obj) => RxClassName((GcRxClass*)EngineState.Get<ulong>(obj, "isA"));

    internal static Point3d DbLineStartPoint(GcDbLine* line) => EngineState.Get<Point3d>(line, "startPoint");

    internal static void DbLineSetStartPoint(GcDbLine* line, Point3d value) => EngineState.Set(line, "startPoint", value);

    internal static Point3d DbLineEndPoint(GcDbLine* line) => EngineState.Get<Point3d>(line, "endPoint");

    internal static void DbLineSetEndPoint(GcDbLine* line, Point3d value) => EngineState.Set(line, "endPoint", value);

    internal static Point3d DbXlineBasePoint(GcDbXline* xline) => EngineState.Get<Point3d>(xline, "basePoint");

    internal static void DbXlineSetBasePoint(GcDbXline* xline, Point3d value) => EngineState.Set(xline, "basePoint", value);

    internal static Vector3d DbXlineUnitDir(GcDbXline* xline) => EngineState.Get<Vector3d>(xline, "unitDir");

    /// The direction is kept as a unit vector; a zero vector stays zero.
    internal static void DbXlineSetUnitDir(GcDbXline* xline, Vector3d value)
    {
        double length = Math.Sqrt(value.m_x * value.m_x + value.m_y * value.m_y + value.m_z * value.m_z);
        EngineState.Set(xline, "unitDir", length == 0.0 ? value : new Vector3d(value.m_x / length, value.m_y / length, value.m_z / length));
    }

    /// A curve's parameter range: a line's runs over its length, an arc's and a circle's over their angles, an
    /// ellipse's over the parameters of its angles (tan parameter = tan angle / radius ratio).
    private static int DbCurveParams(GcDbCurve* curve, out double start, out double end)
    {
        start = end = 0.0;
        switch (DbClassName(curve))
        {
            case "AcDbLine":
                end = DbLineStartPoint((GcDbLine*)curve).DistanceTo(DbLineEndPoint((GcDbLine*)curve));
                return 0;
            case "AcDbCircle":
                end = 2.0 * Math.PI;
                return 0;
            case "AcDbArc":
                start = aenq((GcDbArc*)curve);
                end = aenw((GcDbArc*)curve);
                break;
            case "AcDbEllipse":
                double ratio = GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_getRadiusRatio((GcDbEllipse*)curve);
                double a0 = GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_getStartAngle((GcDbEllipse*)curve);
                double a1 = GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_getEndAngle((GcDbEllipse*)curve);
                start = Math.Atan2(Math.Sin(a0), ratio * Math.Cos(a0));
                end = Math.Atan2(Math.Sin(a1), ratio * Math.Cos(a1));
                start = start < 0.0 ? start + 2.0 * Math.PI : start;
                break;
            default:
                return (int)ErrorStatus.NotApplicable;
        }
        while (end <= start)
            end += 2.0 * Math.PI;
        return 0;
    }

    internal static int DbCurveStartParam(GcDbCurve* curve, double* value) => DbCurveParams(curve, out *value, out double end);

    internal static int DbCurveEndParam(GcDbCurve* curve, double* value) => DbCurveParams(curve, out double start, out *value);

    /// The curve's geometry as a new engine entity: a line segment for a line, an unbounded line for an
    /// xline, a ray for a ray, a circular arc for an arc or a circle; other curves are refused.
    internal static int DbCurveGetGeCurve(GcDbCurve* curve, Tolerance tol, void** geCurve)
    {
        *geCurve = null;
        switch (DbClassName(curve))
        {
            case "AcDbLine":
                *geCurve = GeStandIn.NewSegment(GeStandIn.Vec.Of(DbLineStartPoint((GcDbLine*)curve)), GeStandIn.Vec.Of(DbLineEndPoint((GcDbLine*)curve)));
                return 0;
            case "AcDbXline":
            case "AcDbRay":
                bool ray = DbClassName(curve) == "AcDbRay";
                *geCurve = GeStandIn.NewLine(ray ? "AcGeRay3d" : "AcGeLine3d", GeStandIn.Vec.Of(DbXlineBasePoint((GcDbXline*)curve)),
                    GeStandIn.Vec.Of(DbXlineUnitDir((GcDbXline*)curve)), ray ? 0.0 : double.NegativeInfinity, double.PositiveInfinity);
                return 0;
            case "AcDbArc":
            case "AcDbCircle":
                // A circular arc in the entity's plane, its angles measured from the plane's x axis (the
                // arbitrary-axis rule); a circle runs the whole turn.
                GeStandIn.Vec normal = GeStandIn.Vec.Of(EngineState.Get(curve, "normal", new Vector3d(0.0, 0.0, 1.0))).Unit;
                GeStandIn.Vec axis = (Math.Abs(normal.X) < 1.0 / 64 && Math.Abs(normal.Y) < 1.0 / 64 ? new GeStandIn.Vec(0, 1, 0) : new GeStandIn.Vec(0, 0, 1)).Cross(normal);
                DbCurveParams(curve, out double start, out double end);
                *geCurve = GeArcs.NewCircArc(GeStandIn.Vec.Of(EngineState.Get<Point3d>(curve, "center")), normal, axis,
                    EngineState.Get<double>(curve, "radius"), start, end);
                return 0;
            default:
                return (int)ErrorStatus.NotImplementedYet;
        }
    }

    // Dimension variables, kept on the dimension (or the style record) by name.
    internal static int DbDimensionGetInt(GcDbDimension* dim, string name) => EngineState.Get<int>(dim, name);

    internal static void DbDimensionSetInt(GcDbDimension* dim, string name, int value) => EngineState.Set(dim, name, value);

    internal static string DbDimensionGetString(GcDbDimension* dim, string name) => EngineState.Get(dim, name, string.Empty);

    internal static void DbDimensionSetString(GcDbDimension* dim, string name, string value) => EngineState.Set(dim, name, value ?? string.Empty);

    internal static double DbDimensionGetDouble(GcDbDimension* dim, string name) => EngineState.Get<double>(dim, name);

    internal static void DbDimensionSetDouble(GcDbDimension* dim, string name, double value) => EngineState.Set(dim, name, value);

    /// A new style record, outside any database, holding the dimension's values.
    internal static GcDbDimStyleTableRecord* DbDimensionGetDimstyleData(GcDbDimension* dim)
    {
        var record = (GcDbDimStyleTableRecord*)RxNewObject("AcDbDimStyleTableRecord", 8);
        EngineState.CopyValues(dim, record);
        EngineState.Set(record, "isA", (ulong)RxDictionaryAt(RxClassDictionary(), "AcDbDimStyleTableRecord"));
        EngineState.Set(record, "database", 0UL);
        return record;
    }

    internal static double DbDimStyleGetDouble(GcDbDimStyleTableRecord* record, string name) => EngineState.Get<double>(record, name);

    internal static TextHorizontalMode DbTextHorizontalMode(GcDbText* text) => EngineState.Get<TextHorizontalMode>(text, "horizontalMode");

    internal static void DbTextSetHorizontalMode(GcDbText* text, TextHorizontalMode value) => EngineState.Set(text, "horizontalMode", value);

    internal static TextVerticalMode DbTextVerticalMode(GcDbText* text) => EngineState.Get<TextVerticalMode>(text, "verticalMode");

    internal static void DbTextSetVerticalMode(GcDbText* text, TextVerticalMode value) => EngineState.Set(text, "verticalMode", value);
    /// A native copy of a string value, kept on the object until the next read of that value.
    internal static char* DbNativeString(void* obj, string member)
    {
        string value = EngineState.Get(obj, member, string.Empty);
        var buffer = (char*)EngineState.Allocate((ulong)(value.Length + 1) * sizeof(char));
        for (int i = 0; i < value.Length; i++)
            buffer[i] = value[i];
        buffer[value.Length] = '\0';
        void* previous = (void*)EngineState.Get<ulong>(obj, member + " buffer");
        if (previous != null)
            EngineState.Free(previous);
        EngineState.Set(obj, member + " buffer", (ulong)buffer);
        return buffer;
    }

    // Attribute definitions: flags, field length, prompt and tag kept on the definition.
    internal static bool afck(GcDbAttributeDefinition* def) => EngineState.Get<bool>(def, "constant");

    internal static void afcj(GcDbAttributeDefinition* def, bool value) => EngineState.Set(def, "constant", value);

    internal static ushort afci(GcDbAttributeDefinition* def) => EngineState.Get<ushort>(def, "fieldLength");

    internal static void afch(GcDbAttributeDefinition* def, ushort value) => EngineState.Set(def, "fieldLength", value);

    internal static bool afcg(GcDbAttributeDefinition* def) => EngineState.Get<bool>(def, "invisible");

    internal static void afcf(GcDbAttributeDefinition* def, bool value) => EngineState.Set(def, "invisible", value);

    internal static bool afce(GcDbAttributeDefinition* def) => EngineState.Get<bool>(def, "mtextAttribute");

    internal static bool afcc(GcDbAttributeDefinition* def) => EngineState.Get<bool>(def, "lockPositionInBlock");

    internal static void afcb(GcDbAttributeDefinition* def, bool value) => EngineState.Set(def, "lockPositionInBlock", value);

    internal static bool afby(GcDbAttributeDefinition* def) => EngineState.Get<bool>(def, "preset");

    internal static void afbx(GcDbAttributeDefinition* def, bool value) => EngineState.Set(def, "preset", value);

    internal static char* afbw(GcDbAttributeDefinition* def) => DbNativeString(def, "prompt");

    internal static char* afbv(GcDbAttributeDefinition* def) => DbNativeString(def, "tag");

    internal static bool ahtr(GcDbOle2Frame* frame) => EngineState.Get<bool>(frame, "autoOutputQuality");

    internal static void ahts(GcDbOle2Frame* frame, bool value) => EngineState.Set(frame, "autoOutputQuality", value);

    /// A block reference's extents in the given frame: the stand-in holds no block contents, so none are valid.
    internal static int DbBlockReferenceGeomExtentsBestFit(GcDbBlockReference* reference, Extents3d* extents, Matrix3d* parentXform) =>
        (int)ErrorStatus.InvalidExtents;

    /// Slicing keeps the solid; the half on the other side, when asked for, is a new solid of its own.
    internal static int Db3dSolidSlice(GcDb3dSolid* solid, void* cutter, bool getNegHalfToo, GcDb3dSolid** negHalf)
    {
        *negHalf = getNegHalfToo ? (GcDb3dSolid*)RxNewObject("AcDb3dSolid", 8) : null;
        return 0;
    }

    internal static bool afbu(GcDbAttributeDefinition* def) => EngineState.Get<bool>(def, "verifiable");

    internal static void afbt(GcDbAttributeDefinition* def, bool value) => EngineState.Set(def, "verifiable", value);
}

/// The engine's attribute calls: the values are kept on the attribute.
internal static unsafe partial class AcDbAttributeInterop
{
    internal static bool acdbAttributeIsConstant(GcDbAttribute* att) => EngineState.Get<bool>(att, "constant");

    internal static ushort acdbAttributeFieldLength(GcDbAttribute* att) => EngineState.Get<ushort>(att, "fieldLength");

    internal static void acdbAttributeSetFieldLength(GcDbAttribute* att, ushort value) => EngineState.Set(att, "fieldLength", value);

    internal static bool acdbAttributeInvisible(GcDbAttribute* att) => EngineState.Get<bool>(att, "invisible");

    internal static void acdbAttributeSetInvisible(GcDbAttribute* att, bool value) => EngineState.Set(att, "invisible", value);

    internal static bool acdbAttributeIsMTextAttribute(GcDbAttribute* att) => EngineState.Get<bool>(att, "mtextAttribute");

    internal static bool acdbAttributeLockPositionInBlock(GcDbAttribute* att) => EngineState.Get<bool>(att, "lockPositionInBlock");

    internal static void acdbAttributeSetLockPositionInBlock(GcDbAttribute* att, bool value) => EngineState.Set(att, "lockPositionInBlock", value);

    internal static bool acdbAttributeIsPreset(GcDbAttribute* att) => EngineState.Get<bool>(att, "preset");

    internal static char* acdbAttributeTag(GcDbAttribute* att) => Module1.DbNativeString(att, "tag");

    internal static bool acdbAttributeIsVerifiable(GcDbAttribute* att) => EngineState.Get<bool>(att, "verifiable");
}

internal static unsafe partial class NativeMethods
{
    internal static bool IsDimStyleModifiedForRecompute(GcDbDimStyleTableRecord* record) => EngineState.Get<bool>(record, "modifiedForRecompute");

    /// A hatch forgets the ids of its associated boundary objects.
    internal static void remAssociatedObjectIds(GcDbHatch* hatch) => EngineState.Set(hatch, "associatedObjectIds", new System.Collections.Generic.List<ulong>());

    /// The hatch keeps its own copy of the background colour.
    internal static void setBackgroundColor(GcDbHatch* hatch, GcCmColor* color) => EngineState.Set(hatch, "backgroundColor", (ulong)EngineState.Clone(color));
}

/// The engine's attribute iterator of a block reference: the reference keeps the ids of its attributes
/// ("attributes"); the iterator walks a snapshot of them.
internal static unsafe partial class AcDbAttributeCollectionInterop
{
    internal static GcDbObjectIterator* acdbBlockReferenceAttributeCollection(GcDbBlockReference* reference)
    {
        var iterator = (GcDbObjectIterator*)Module1.DbNew("AcDbObjectIterator");
        EngineState.Set(iterator, "ids", new System.Collections.Generic.List<ulong>(EngineState.Get(reference, "attributes", new System.Collections.Generic.List<ulong>())));
        return iterator;
    }
}

internal unsafe partial class Module1
{
    /// The vertex iterator of a polyline or mesh: it walks a snapshot of the ids of the owner's vertices ("vertices").
    internal static GcDbObjectIterator* DbVertexIterator(void* owner)
    {
        var iterator = (GcDbObjectIterator*)DbNew("AcDbObjectIterator");
        EngineState.Set(iterator, "ids", new System.Collections.Generic.List<ulong>(EngineState.Get(owner, "vertices", new System.Collections.Generic.List<ulong>())));
        return iterator;
    }
}

internal unsafe partial class Module1
{
    // A layer's own values, kept on the layer record, and the overrides it keeps per viewport ("viewportOverrides":
    // the value of each overridden member, by viewport id and member).
    internal static GcCmColor* DbLayerColor(GcDbLayerTableRecord* layer)
    {
        ulong color = EngineState.Get<ulong>(layer, "color");
        if (color == 0)
            EngineState.Set(layer, "color", color = (ulong)EngineState.Allocate(8));
        return (GcCmColor*)EngineState.Clone((void*)color);
    }

    internal static void DbLayerGetId(GcDbLayerTableRecord* layer, string member, GcDbObjectId* id) => *(long*)id = EngineState.Get<long>(layer, member);

    internal static int DbLayerTransparency(GcDbLayerTableRecord* layer) => EngineState.Get<int>(layer, "transparency");

    private static System.Collections.Generic.Dictionary<(long, string), object> DbLayerOverrides(GcDbLayerTableRecord* layer)
    {
        var overrides = EngineState.Get<System.Collections.Generic.Dictionary<(long, string), object>>(layer, "viewportOverrides");
        if (overrides == null)
            EngineState.Set(layer, "viewportOverrides", overrides = new System.Collections.Generic.Dictionary<(long, string), object>());
        return overrides;
    }

    /// An override needs a viewport; a colour is kept as the layer's own copy.
    internal static int DbLayerSetOverride(GcDbLayerTableRecord* layer, string member, GcDbObjectId* viewport, object value)
    {
        if (*(long*)viewport == 0)
            return (int)ErrorStatus.NullObjectId;
        if (member == "color")
            value = (ulong)EngineState.Clone((void*)(ulong)value);
        DbLayerOverrides(layer)[(*(long*)viewport, member)] = value;
        return 0;
    }

    /// Removes the member's override in the viewport, or all of them when no member is named.
    internal static int DbLayerRemoveOverride(GcDbLayerTableRecord* layer, string member, GcDbObjectId* viewport)
    {
        var overrides = DbLayerOverrides(layer);
        foreach (var key in new System.Collections.Generic.List<(long, string)>(overrides.Keys))
            if (key.Item1 == *(long*)viewport && (member == null || key.Item2 == member))
                overrides.Remove(key);
        return 0;
    }

    /// The layer's line weight (core-db's LayerTableRecord.LineWeight keeps it under "lineWeight").
    internal static GcDb.LineWeight DbLayerLineWeight(GcDbLayerTableRecord* layer) => (GcDb.LineWeight)EngineState.Get<int>(layer, "lineWeight");
}
