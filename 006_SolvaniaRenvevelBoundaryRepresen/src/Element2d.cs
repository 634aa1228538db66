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
