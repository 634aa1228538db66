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
}
