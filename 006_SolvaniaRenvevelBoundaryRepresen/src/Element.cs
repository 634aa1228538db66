/*
 * Abstract base for mesh element wrappers, adding only an internal constructor on top of
 * MeshEntity.
 */
using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrElement")]
public abstract class Element : MeshEntity
{
    internal Element(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
}
