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

    /// <summary>
    /// Wraps a new native set of 2d mesh settings.
    /// </summary>
    public unsafe Mesh2dControl() : base((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }
}
