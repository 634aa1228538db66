// Stand-in for the engine's associative framework and 2-D constraint groups (AcDbAssoc*, AcConstrained*,
// AcGeomConstraint and kin; not rebuilt here): the values the wrappers read are kept on the native
// objects in EngineState; a group answers for its nodes by id and for the solver status it holds (not
// evaluated until the solver has run); an action body keeps its value parameters by name and index; an
// array item's locator answers from its three indices; an associative dimension's data object is posted
// to its dimension's database.
using System.Collections.Generic;
using Solvania.Renvevel.DatabaseServices;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    /// The angle multiplier of every angular constraint (degrees as given).
    private static double angleMultiplier = 1.0;
    private static bool eraseDimensionIfDependencyIsErased;
    private static GcDbAssoc2dConstraintCallback* globalConstraintCallback;

    internal static double aenf() => angleMultiplier;

    internal static void aene(double multiplier) => angleMultiplier = multiplier;

    internal static int aend(GcAngleConstraint* constraint) => EngineState.Get(constraint, "sectorType", 0);

    /// Solver status of a constraint, a geometry or the whole group: NotEvaluated (4) until solved.
    internal static int aepz(GcDbAssoc2dConstraintGroup* group, GcGeomConstraint* constraint) =>
        constraint == null ? 5 : EngineState.Get(constraint, "status", 4);

    internal static int aepy(GcDbAssoc2dConstraintGroup* group, GcConstrainedGeometry* geometry) =>
        geometry == null ? 5 : EngineState.Get(geometry, "status", 4);

    internal static int aepx(GcDbAssoc2dConstraintGroup* group, bool alsoCheckForConstraints) =>
        EngineState.Get(group, "status", 4);

    internal static GcConstraintGroupNode* aepu(GcDbAssoc2dConstraintGroup* group, uint nodeId) =>
        (GcConstraintGroupNode*)EngineState.Get(group, "node " + nodeId, 0UL);

    /// The one global constraint callback, made on first use.
    internal static GcDbAssoc2dConstraintCallback* aepo()
    {
        if (globalConstraintCallback == null)
            globalConstraintCallback = (GcDbAssoc2dConstraintCallback*)EngineState.Allocate(8);
        return globalConstraintCallback;
    }

    internal static void aeph(GcDbAssoc2dConstraintGroup* group) =>
        EngineState.Set(group, "dimensionSystemRegens", EngineState.Get(group, "dimensionSystemRegens", 0) + 1);

    internal static int aepd(GcDbAssoc2dConstraintGroup* group) => EngineState.Get(group, "dof", 0);

    /// One index of an array item's locator: item, row and level in that order.
    internal static int aguy(GcDbItemLocator* locator, GcDbItemLocator.IndexType type) => ((int*)locator)[(int)type];

    /// Sets the process-wide switch and answers its former value.
    internal static bool aexj(bool yesNo)
    {
        bool former = eraseDimensionIfDependencyIsErased;
        eraseDimensionIfDependencyIsErased = yesNo;
        return former;
    }

    internal static bool aexi() => eraseDimensionIfDependencyIsErased;

    internal static int aexg(GcDbAssocDimDependencyBodyBase* body) => EngineState.Get(body, "entityNameFormat", 0);

    internal static bool aexd(GcDbAssocDimDependencyBodyBase* body) => EngineState.Get(body, "constraintActive", false);

    /// Whether a notification ignorer is alive: the engine counts them as they are made and dropped.
    private static int notificationIgnorers;

    internal static bool aewz() => notificationIgnorers > 0;

    internal static bool aeza(GcDbAssocGeomDependency* dependency) => EngineState.Get(dependency, "cachingSubentityGeometry", false);

    internal static void aeyz(GcDbAssocGeomDependency* dependency, bool yesNo) => EngineState.Set(dependency, "cachingSubentityGeometry", yesNo);

    internal static GcDbAssocPersSubentId* aeys(GcDbAssocGeomDependency* dependency) =>
        (GcDbAssocPersSubentId*)EngineState.Get(dependency, "persSubentId", 0UL);

    internal static int aeyq(GcDbAssocGeomDependency* dependency) =>
        EngineState.Get(dependency, "transientSubents", new List<ulong>()).Count;

    internal static uint aeyp(GcDbAssocGeomDependency* dependency) => EngineState.Get(dependency, "subentityType", 0u);

    internal static bool agmv(GcGeomConstraint* constraint) => EngineState.Get(constraint, "active", true);

    internal static bool agmu(GcGeomConstraint* constraint) => EngineState.Get(constraint, "enabled", true);

    internal static bool agmt(GcGeomConstraint* constraint) => EngineState.Get(constraint, "implied", false);

    internal static bool agms(GcGeomConstraint* constraint) => EngineState.Get(constraint, "internal", false);

    internal static GcCompositeConstraint* agmr(GcGeomConstraint* constraint) =>
        (GcCompositeConstraint*)EngineState.Get(constraint, "owningComposite", 0UL);

    internal static int aifl(GcRadiusDiameterConstraint* constraint) => EngineState.Get(constraint, "constrType", 0);

    // An associative dimension's data object: the dimension it serves and its state are kept on it.

    internal static int DimAssocAddToDimensionReactor(GcDbDimAssoc* assoc, bool isAdd)
    {
        EngineState.Set(assoc, "dimensionReactor", isAdd);
        return 0;
    }

    /// Drops the point references, which ends the associativity (unless it is kept and not forced).
    internal static int DimAssocRemoveAssociativity(GcDbDimAssoc* assoc, bool force)
    {
        EngineState.Set(assoc, "pointRefs", null);
        EngineState.Set(assoc, "dimensionReactor", false);
        return 0;
    }

    internal static int DimAssocRemovePointRef(GcDbDimAssoc* assoc, bool force)
    {
        EngineState.Set(assoc, "pointRefs", null);
        return 0;
    }

    internal static int DimAssocUpdateDimension(GcDbDimAssoc* assoc, bool update, bool skipReactors)
    {
        if (update)
            EngineState.Set(assoc, "updates", EngineState.Get(assoc, "updates", 0) + 1);
        return 0;
    }

    /// Puts the data object in the dimension's database, tied to the dimension, and gives its id.
    internal static int DimAssocPost(GcDbDimAssoc* assoc, ObjectId dimId, bool isActive, GcDbObjectId* id)
    {
        GcDbDatabase* db = DbObjectDatabase((GcDbObject*)dimId.m_id);
        *(long*)id = 0;
        if (db == null)
            return (int)ErrorStatus.NotInDatabase;
        if (DbObjectDatabase((GcDbObject*)assoc) == null)
            DbAppend(db, (GcDbObject*)assoc);
        EngineState.Set(assoc, "dimension", dimId.m_id);
        EngineState.Set(assoc, "active", isActive);
        DbObjectObjectId((GcDbObject*)assoc, id);
        return 0;
    }

    // An action body's value parameters, kept by name and index: a copy of the value with its expression
    // and evaluator id.
    internal static int AssocActionBodySetValueParam(GcDbAssocActionBody* body, string name, resbuf* value, string expression,
        string evaluatorId, out string errorMessage, bool silentMode, int index)
    {
        string member = "valueParam " + index + " " + name;
        gcutRelRb((resbuf*)EngineState.Get(body, member, ((ulong)0, "", "")).Item1);
        EngineState.Set(body, member, ((ulong)RbCopyChain(value), expression, evaluatorId));
        errorMessage = string.Empty;
        return 0;
    }

    internal static int AssocActionBodyGetValueParam(GcDbAssocActionBody* body, string name, resbuf** value, out string expression,
        out string evaluatorId, int index)
    {
        var param = EngineState.Get<(ulong, string, string)?>(body, "valueParam " + index + " " + name);
        *value = param == null ? null : RbCopyChain((resbuf*)param.Value.Item1);
        expression = param?.Item2;
        evaluatorId = param?.Item3;
        return param == null ? (int)ErrorStatus.KeyNotFound : 0;
    }

    /// Writes the ids of the path's objects, in order, to the filer's items at its position.
    internal static int XrefFullSubentPathDxfOut(GcDbXrefFullSubentPath* path, GcDbDxfFilerWrap* filer, int groupCodeOffset)
    {
        var items = EngineState.Get<List<object>>(filer, "items") ?? new List<object>();
        int position = EngineState.Get<int>(filer, "position");
        foreach (ulong objectId in EngineState.Get(path, "ids", new List<ulong>()))
            items.Insert(position++, objectId);
        EngineState.Set(filer, "items", items);
        EngineState.Set(filer, "position", position);
        return 0;
    }
}

internal static unsafe partial class NativeMethods
{
    internal static double value(GcHelpParameter* parameter) => EngineState.Get(parameter, "value", 0.0);
}
