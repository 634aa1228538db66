using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one native face; links up to its shell and down to its loops.
/// </summary>
[Wrapper("AcBrFace")]
public sealed class Face : BrepEntity
{
    // Methods

    internal unsafe GcBrFace* GetImpObj()
    {

        return (GcBrFace*)UnmanagedObject.ToPointer();

    }

    internal Face(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native face, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Face() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Properties
    public unsafe Shell Shell
    {
        // Fills a fresh Shell from the native owner and throws a typed exception if the lookup
        // fails.
        get
        {
            Shell result = new Shell();
            GcBrShell* resultImp = result.GetImpObj();
            Interop.Check(Module1.cie(GetImpObj(), resultImp));
            return result;
        }

    }

    /// <summary>
    /// Loops for the whole face, since the start is null.
    /// </summary>
    public FaceLoopCollection Loops => new FaceLoopCollection(this, null);
    // Methods


    public FaceLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
    {
        return new FaceLoopCollection(this, startFrom);
    }
}
