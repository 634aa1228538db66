/*
 * Concrete, otherwise empty subclass of the abstract BrepEntity, so code in this assembly can wrap
 * a native entity pointer directly.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

internal class ImpBrepEntity : BrepEntity
{
    protected internal ImpBrepEntity(nint unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
}
