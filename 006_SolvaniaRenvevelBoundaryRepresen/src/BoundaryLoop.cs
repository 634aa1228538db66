using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native loop, the closed ring of edges that bounds a face.
/// </summary>
[Wrapper("AcBrLoop")]
public sealed class BoundaryLoop : BrepEntity
{
    // Methods

    internal unsafe GcBrLoop* GetImpObj()
    {

        return (GcBrLoop*)UnmanagedObject.ToPointer();

    }

    internal BoundaryLoop(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native loop, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe BoundaryLoop() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Methods

    public LoopEdgeCollection GetEdgesStartingFrom(Edge startFrom)
    {
        return new LoopEdgeCollection(this, startFrom);
    }

    public LoopVertexCollection GetVerticesStartingFrom(Vertex startFrom)
    {
        return new LoopVertexCollection(this, startFrom);
    }

    // Properties

    public unsafe Face Face
    {
        // Fills a fresh Face from the native owner and throws a typed exception if the lookup
        // fails.
        get
        {
            Face result = new Face();
            Interop.Check(Module1.cfd(GetImpObj(), result.GetImpObj()));
            return result;
        }
    }

    public LoopEdgeCollection Edges => new LoopEdgeCollection(this, null);

    public LoopVertexCollection Vertices => new LoopVertexCollection(this, null);
}
