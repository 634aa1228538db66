/*
 * Abstract base for the native boundary-representation wrappers. It exposes validity, null and
 * changed-solid checks, the bounding block and the owning solid to every derived wrapper. Each
 * member casts the stored handle to the native entity type and makes a single interop call.
 */
using GcBr;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrEntity")]
public abstract class BrepEntity : RXObject
{
    // Methods

    internal unsafe GcBrEntity* GetImpObj()
    {

        return (GcBrEntity*)UnmanagedObject.ToPointer();
    
    }

    internal BrepEntity(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    // Methods


    public unsafe bool CheckEntity()
    {

        return Module1.cgi(GetImpObj());

    }


    public override int GetHashCode()
    {

        return base.GetHashCode();

    }


    // Properties
    public unsafe bool IsNull => Module1.cgb(GetImpObj());

    public unsafe BoundBlock3d BoundBlock
    {
        get
        {
            BoundBlock3d result = new BoundBlock3d();
            // The block is filled in place: its own native pointer goes to the engine, which
            // writes into the object that is returned.
            var boundBlockPtr = (GcGeBoundBlock3d*)result.UnmanagedObject.ToPointer();
            // Interop.Check throws an Exception for any status other than OK.
            Interop.Check(Module1.cfz(GetImpObj(), boundBlockPtr));
            return result;
        }

    }


    public unsafe Brep Brep
    {
        get
        {
            // An empty solid wrapper is made first, and its native pointer is handed to the engine
            // to fill.
            Brep result = new Brep();
            GcBrBrep* resultImp = result.GetImpObj();
            Module1.cfn(GetImpObj(), resultImp);
            return result;
        }

    }


    public unsafe bool IsBrepChanged => Module1.cfw(GetImpObj());

}
