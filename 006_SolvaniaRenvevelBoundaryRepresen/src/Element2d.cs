using GcBr;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Wraps one 2d mesh element and lists its nodes.
/// </summary>
[Wrapper("AcBrElement2d")]
public sealed class Element2d : Element
{
    // Methods

    internal unsafe GcBrElement2d* GetImpObj()
    {

        return (GcBrElement2d*)UnmanagedObject.ToPointer();

    }

    /// <summary>
    /// Wraps a new native 2d mesh element, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Element2d() : base((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Properties

    public Element2dNodeCollection Nodes => new Element2dNodeCollection(this, null);

    /// <summary>
    /// A null start lists every node; otherwise the walk begins at the given node.
    /// </summary>
    public Element2dNodeCollection GetNodesStartingFrom(Node startFrom)
    {

        return new Element2dNodeCollection(this, startFrom);

    }
}
