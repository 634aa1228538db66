using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native vertex, reaching the edges and loops that meet at it.
/// </summary>
[Wrapper("AcBrVertex")]
public sealed class Vertex : BrepEntity
{
    // Methods

    internal unsafe GcBrVertex* GetImpObj()
    {

        return (GcBrVertex*)UnmanagedObject.ToPointer();

    }

    internal Vertex(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native vertex, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Vertex() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Methods

    public VertexLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
    {
        return new VertexLoopCollection(this, startFrom);
    }

    /// <summary>
    /// A null start lists every edge at the vertex; otherwise the walk begins at the given edge.
    /// </summary>
    public VertexEdgeCollection GetEdgesStartingFrom(Edge startFrom)
    {
        return new VertexEdgeCollection(this, startFrom);
    }

    // Properties
    public VertexLoopCollection Loops => new VertexLoopCollection(this, null);

    public VertexEdgeCollection Edges => new VertexEdgeCollection(this, null);
}
