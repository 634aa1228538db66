using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native mesh node.
/// </summary>
[Wrapper("AcBrNode")]
public sealed class Node : MeshEntity
{
    // Methods

    internal unsafe GcBrNode* GetImpObj()
    {

        return (GcBrNode*)UnmanagedObject.ToPointer();

    }

    /// <summary>
    /// Wraps a new native mesh node, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Node() : base((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }
}
