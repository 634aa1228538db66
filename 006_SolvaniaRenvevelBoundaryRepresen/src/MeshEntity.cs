/*
 * Abstract base for mesh wrappers. It reports the null and changed-solid states of the native
 * entity, each through a single interop call on the stored handle cast to the native mesh entity
 * type.
 */
using GcBr;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrMeshEntity")]
public abstract class MeshEntity : RXObject
{
    // Methods

    internal MeshEntity(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {

    }

    internal unsafe GcBrMeshEntity* GetImpObj()
    {

        return (GcBrMeshEntity*)UnmanagedObject.ToPointer();

    }

    // Methods

    public override int GetHashCode()
    {

        return base.GetHashCode();

    }

    // Properties
    public unsafe bool IsNull => Module1.cka(GetImpObj());

    public unsafe bool IsBrepChanged => Module1.cjx(GetImpObj());
}
