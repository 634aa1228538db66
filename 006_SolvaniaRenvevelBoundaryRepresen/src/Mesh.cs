/*
 * Abstract base for mesh wrappers, adding only an internal constructor on top of MeshEntity.
 */
using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrMesh")]
public abstract class Mesh : MeshEntity
{
    internal Mesh(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
}
