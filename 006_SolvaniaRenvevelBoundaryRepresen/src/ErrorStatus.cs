using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Status of the native solid calls; each value is the engine's own code, since Interop.Check casts it
/// across unchanged.
/// </summary>
[Wrapper("AcBr::ErrorStatus")]
public enum ErrorStatus
{
    OK = 0,
    InvalidInput = 3,
    NullObjectPointer = 0x0F
}
