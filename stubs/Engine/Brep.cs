// Stand-ins for the engine's boundary-representation types (GcBr, not rebuilt here): the opaque native
// objects that 006 wraps, the status codes its calls answer, and the topology the stand-in is given. A
// GcBr object is native memory that stands for one element of such a topology (Module1.Brep.cs keeps
// which); a topology is given by building GcBrElements from a solid's (or a mesh's) root and setting a
// native brep on the root with Module1.GcBrSetElement.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;

namespace GcBr
{
    /// The engine's status codes for GcBr calls; the values are those of the engine's general codes.
    internal enum ErrorStatus
    {
        OK = 0,
        InvalidInput = 3,
        NullObjectPointer = 0x0F
    }

    /// Kinds of topological element, each family from its root down: a kind holds those after it.
    internal enum ElementKind
    {
        Brep,
        Complex,
        Shell,
        Face,
        Loop,
        Edge,
        Vertex,
        Mesh2d,
        Element2d,
        Node
    }
}

/// One element of a topology given to the stand-in: its kind, the element it was added to, and its
/// parts in order (an edge's parts are its two vertices; a loop's are its edges).
internal sealed class GcBrElement
{
    internal readonly GcBr.ElementKind Kind;

    internal readonly GcBrElement Owner;

    internal readonly List<GcBrElement> Parts = new List<GcBrElement>();

    /// Where a vertex or node lies.
    internal Point3d Position;

    /// Counts the changes to a topology, on its root; an object set on an older count sees a changed solid.
    internal int Version;

    internal GcBrElement(GcBr.ElementKind kind, GcBrElement owner = null)
    {
        Kind = kind;
        Owner = owner;
    }

    internal GcBrElement Root => Owner == null ? this : Owner.Root;

    /// Adds a new element of the kind, made of the given parts, to this one.
    internal GcBrElement Add(GcBr.ElementKind kind, params GcBrElement[] parts)
    {
        var element = new GcBrElement(kind, this);
        element.Parts.AddRange(parts);
        Parts.Add(element);
        Root.Version++;
        return element;
    }

    internal GcBrElement AddVertex(double x, double y, double z)
    {
        GcBrElement vertex = Add(GcBr.ElementKind.Vertex);
        vertex.Position = new Point3d(x, y, z);
        return vertex;
    }

    /// For a kind below this one: the elements of that kind under this one, each once, in the order
    /// they were added. For a kind above it: those elements of the whole topology that hold this one.
    internal List<GcBrElement> Walk(GcBr.ElementKind kind)
    {
        if (kind < Kind && Owner != null)
            return Root.Walk(kind).FindAll(element => element.Walk(Kind).Contains(this));
        var found = new List<GcBrElement>();
        Collect(kind, found);
        return found;
    }

    private void Collect(GcBr.ElementKind kind, List<GcBrElement> found)
    {
        foreach (GcBrElement part in Parts)
        {
            if (part.Kind < kind)
                part.Collect(kind, found);
            else if (part.Kind == kind && !found.Contains(part))
                found.Add(part);
        }
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrEntity
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrBrep
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrComplex
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrShell
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrFace
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrLoop
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrEdge
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrVertex
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrHit
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrMeshEntity
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrMesh2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrElement2d
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrNode
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrMeshControl
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrMesh2dControl
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrMesh2dFilter
{
    private long storage;
}

/// The engine's traversers (one per pair of owner and listed kind there; one type here): the elements
/// of one kind around an owner, from a starting element, one at a time.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBrTraverser
{
    private long storage;
}
