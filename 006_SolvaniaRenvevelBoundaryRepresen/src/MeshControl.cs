/*
 * Abstract base for the mesh settings wrappers. It provides the internal constructor and a cast of
 * the stored handle to the native settings type; hashing is left to the base wrapper.
 */
using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrMeshControl")]
public abstract class MeshControl : RXObject
{

    // Methods

    internal MeshControl(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcBrMeshControl* GetImpObj()
    {

        return (GcBrMeshControl*)UnmanagedObject.ToPointer();

    }

    // Methods

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}
