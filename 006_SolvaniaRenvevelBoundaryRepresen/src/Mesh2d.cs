using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps a native 2d mesh and lists its elements.
/// </summary>
[Wrapper("AcBrMesh2d")]
public sealed class Mesh2d : Mesh
{
    // Methods

    internal unsafe GcBrMesh2d* GetImpObj()
    {

        return (GcBrMesh2d*)UnmanagedObject.ToPointer();

    }

    /// <summary>
    /// Wraps a new native 2d mesh, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Mesh2d() : base((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    public Mesh2dElement2dCollection Element2ds => new Mesh2dElement2dCollection(this, null);

    /// <summary>
    /// A null start walks every element; otherwise the walk begins at the given element.
    /// </summary>
    public Mesh2dElement2dCollection GetElement2dsStartingFrom(Element2d startFrom)
    {

        return new Mesh2dElement2dCollection(this, startFrom);

    }
}
