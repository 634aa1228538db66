using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native complex, the grouping that holds shells within a solid.
/// </summary>
[Wrapper("AcBrComplex")]
public sealed class Complex : BrepEntity
{
    // Methods

    internal unsafe GcBrComplex* GetImpObj()
    {

        return (GcBrComplex*)UnmanagedObject.ToPointer();

    }

    internal Complex(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native complex, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Complex() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Properties
    public ComplexShellCollection Shells => new ComplexShellCollection(this, null);

    /// <summary>
    /// A null start walks every shell; otherwise the walk begins at the given shell.
    /// </summary>
    public ComplexShellCollection GetShellsStartingFrom(Shell startFrom)
    {

        return new ComplexShellCollection(this, startFrom);

    }

}
