using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native shell, linking up to its complex and down to its faces.
/// </summary>
[Wrapper("AcBrShell")]
public sealed class Shell : BrepEntity
{
    // Methods

    internal unsafe GcBrShell* GetImpObj()
    {

        return (GcBrShell*)UnmanagedObject.ToPointer();

    }

    internal Shell(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native shell, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Shell() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Methods

    public ShellFaceCollection GetFacesStartingFrom(Face startFrom)
    {
        return new ShellFaceCollection(this, startFrom);
    }

    // Properties
    public ShellFaceCollection Faces => new ShellFaceCollection(this, null);

    public unsafe Complex Complex
    {
        // Fills a fresh Complex from the native owner and throws a typed exception if the lookup
        // fails.
        get
        {
            Complex result = new Complex();
            GcBrComplex* resultImp = result.GetImpObj();
            Interop.Check(Module1.cgz(GetImpObj(), resultImp));
            return result;
        }

    }
}
