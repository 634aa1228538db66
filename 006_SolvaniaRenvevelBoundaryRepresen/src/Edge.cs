using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native edge, reaching its two end vertices and the loops that use it.
/// </summary>
[Wrapper("AcBrEdge")]
public sealed class Edge : BrepEntity
{
    // Methods

    internal unsafe GcBrEdge* GetImpObj()
    {

        return (GcBrEdge*)UnmanagedObject.ToPointer();

    }

    internal Edge(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native edge, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Edge() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Methods

    public EdgeLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
    {
        return new EdgeLoopCollection(this, startFrom);
    }

    // Properties
    public unsafe Vertex Vertex1
    {
        // Throws a typed exception when the native call fails, for example on a null edge.
        get
        {
            Vertex result = new Vertex();
            Interop.Check(Module1.che(GetImpObj(), result.GetImpObj()));
            return result;
        }

    }


    public unsafe Vertex Vertex2
    {
        // Throws a typed exception when the native call fails, for example on a null edge.
        get
        {
            Vertex result = new Vertex();
            Interop.Check(Module1.chf(GetImpObj(), result.GetImpObj()));
            return result;
        }

    }


    /// <summary>
    /// Loops through this edge, starting from the first one the native side gives.
    /// </summary>
    public EdgeLoopCollection Loops => new EdgeLoopCollection(this, null);
}
