// Stand-in for the engine's boundary-representation calls (GcBr, not rebuilt here). Each GcBr object
// stands for the topology element (GcBrElement, Brep.cs) kept for it in EngineState; one that stands for
// none is null. Owner lookups, edge ends, bounds and traversals read the topology it was given.
using System;
using System.Collections.Generic;
using GcBr;
using Solvania.Renvevel.Geometry;

internal unsafe partial class Module1
{
    internal static GcBrElement GcBrElementOf(void* p) => EngineState.Get<GcBrElement>(p, "element");

    /// The native object now stands for the element, as the topology is at this moment.
    internal static void GcBrSetElement(void* p, GcBrElement element)
    {
        EngineState.Set(p, "element", element);
        EngineState.Set(p, "version", element == null ? 0 : element.Root.Version);
    }

    private static bool GcBrIsChanged(void* p)
    {
        GcBrElement element = GcBrElementOf(p);
        return element != null && element.Root.Version != EngineState.Get<int>(p, "version");
    }

    /// Sets the result on the element that the object's element was added to.
    private static ErrorStatus GcBrGetOwner(void* p, void* result)
    {
        GcBrElement element = GcBrElementOf(p);
        if (element == null)
            return ErrorStatus.NullObjectPointer;
        GcBrSetElement(result, element.Owner);
        return ErrorStatus.OK;
    }

    /// Sets the vertex on one end of the edge.
    private static ErrorStatus GcBrGetVertex(GcBrEdge* edge, int end, GcBrVertex* vertex)
    {
        GcBrElement element = GcBrElementOf(edge);
        if (element == null)
            return ErrorStatus.NullObjectPointer;
        GcBrSetElement(vertex, element.Parts[end]);
        return ErrorStatus.OK;
    }

    internal static ErrorStatus cfd(GcBrLoop* loop, GcBrFace* face) => GcBrGetOwner(loop, face);

    internal static ErrorStatus cie(GcBrFace* face, GcBrShell* shell) => GcBrGetOwner(face, shell);

    internal static ErrorStatus cgz(GcBrShell* shell, GcBrComplex* complex) => GcBrGetOwner(shell, complex);

    internal static ErrorStatus cfn(GcBrEntity* entity, GcBrBrep* brep)
    {
        GcBrElement element = GcBrElementOf(entity);
        if (element == null)
            return ErrorStatus.NullObjectPointer;
        GcBrSetElement(brep, element.Root);
        return ErrorStatus.OK;
    }

    /// Fills the block with the box around the vertices of the entity (or the vertex itself).
    internal static ErrorStatus cfz(GcBrEntity* entity, GcGeBoundBlock3d* block)
    {
        GcBrElement element = GcBrElementOf(entity);
        if (element == null)
            return ErrorStatus.NullObjectPointer;
        List<GcBrElement> vertices = element.Kind == ElementKind.Vertex ? new List<GcBrElement> { element } : element.Walk(ElementKind.Vertex);
        if (vertices.Count == 0)
            return ErrorStatus.InvalidInput;
        Point3d min = vertices[0].Position, max = min;
        foreach (GcBrElement vertex in vertices)
        {
            Point3d p = vertex.Position;
            min = new Point3d(Math.Min(min.x, p.x), Math.Min(min.y, p.y), Math.Min(min.z, p.z));
            max = new Point3d(Math.Max(max.x, p.x), Math.Max(max.y, p.y), Math.Max(max.z, p.z));
        }
        EngineState.Set(block, "minPoint", min);
        EngineState.Set(block, "maxPoint", max);
        return ErrorStatus.OK;
    }

    /// A new bounding block, which holds its corners once filled (its own entity class, as GeStandIn makes them).
    internal static GcGeBoundBlock3d* GeBoundBlock3dNew() => (GcGeBoundBlock3d*)GeStandIn.NewEntity("AcGeBoundBlock3d");

    internal static ErrorStatus che(GcBrEdge* edge, GcBrVertex* vertex) => GcBrGetVertex(edge, 0, vertex);

    internal static ErrorStatus chf(GcBrEdge* edge, GcBrVertex* vertex) => GcBrGetVertex(edge, 1, vertex);

    internal static bool cgb(GcBrEntity* entity) => GcBrElementOf(entity) == null;

    /// An entity checks out while it stands for an element of a solid that has not changed since.
    internal static bool cgi(GcBrEntity* entity) => GcBrElementOf(entity) != null && !GcBrIsChanged(entity);

    internal static bool cfw(GcBrEntity* entity) => GcBrIsChanged(entity);

    internal static bool cis(GcBrHit* hit) => GcBrElementOf(hit) == null;

    internal static bool cil(GcBrHit* hit) => GcBrIsChanged(hit);

    internal static bool cka(GcBrMeshEntity* entity) => GcBrElementOf(entity) == null;

    internal static bool cjx(GcBrMeshEntity* entity) => GcBrIsChanged(entity);

    /// Sets the traverser on the elements of the kind that the owner holds (or, for a kind above the
    /// owner's, that hold the owner), each once, beginning at start when it is given and going round.
    internal static ErrorStatus GcBrTraverserSet(GcBrTraverser* traverser, void* owner, void* start, ElementKind kind)
    {
        GcBrElement element = GcBrElementOf(owner);
        if (element == null)
            return ErrorStatus.NullObjectPointer;
        List<GcBrElement> list = element.Walk(kind);
        int first = start == null ? 0 : list.IndexOf(GcBrElementOf(start));
        if (first < 0)
            return ErrorStatus.InvalidInput;
        List<GcBrElement> walk = list.GetRange(first, list.Count - first);
        walk.AddRange(list.GetRange(0, first));
        EngineState.Set(traverser, "list", walk);
        EngineState.Set(traverser, "at", 0);
        return ErrorStatus.OK;
    }

    internal static bool GcBrTraverserDone(GcBrTraverser* traverser) =>
        EngineState.Get<int>(traverser, "at") >= EngineState.Get<List<GcBrElement>>(traverser, "list").Count;

    internal static void GcBrTraverserNext(GcBrTraverser* traverser)
    {
        if (!GcBrTraverserDone(traverser))
            EngineState.Set(traverser, "at", EngineState.Get<int>(traverser, "at") + 1);
    }

    internal static void GcBrTraverserRestart(GcBrTraverser* traverser) => EngineState.Set(traverser, "at", 0);

    /// Sets the result on the element the traverser is at; past the end there is none.
    internal static ErrorStatus GcBrTraverserGet(GcBrTraverser* traverser, void* result)
    {
        if (GcBrTraverserDone(traverser))
            return ErrorStatus.InvalidInput;
        GcBrSetElement(result, EngineState.Get<List<GcBrElement>>(traverser, "list")[EngineState.Get<int>(traverser, "at")]);
        return ErrorStatus.OK;
    }
}
