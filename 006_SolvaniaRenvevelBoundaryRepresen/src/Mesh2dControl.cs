using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps native 2d mesh settings; it only gives typed access to the pointer.
/// </summary>
[Wrapper("AcBrMesh2dControl")]
public sealed class Mesh2dControl : MeshControl
{
    internal unsafe GcBrMesh2dControl* GetImpObj()
    {

        return (GcBrMesh2dControl*)UnmanagedObject.ToPointer();

    }
}
