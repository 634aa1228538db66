/*
 * Wrapper for a native hit result that reports its null and changed-solid states through single
 * interop calls. It has only an internal constructor, so instances come from this assembly.
 */
using GcBr;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrHit")]
public sealed class Hit : RXObject
{
    internal unsafe GcBrHit* GetImpObj()
    {

        return (GcBrHit*)UnmanagedObject.ToPointer();

    }

    internal Hit(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    // Properties
    public unsafe bool IsNull => Module1.cis(GetImpObj());

    public unsafe bool IsBrepChanged => Module1.cil(GetImpObj());

    // Methods

    public sealed override int GetHashCode()
    {

        return base.GetHashCode();

    }

}
