using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks an element's nodes through a native traverser, from the given node or, when it is null, from the
/// first one. Each read of Current makes a new Node for the node the walk is at.
/// </summary>
public sealed class Element2dNodeEnumerator : IEnumerator<Node>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe Element2dNodeEnumerator(Element2d element, Node node)
    {
        m_traverser = new Traverser(element.GetImpObj(), node == null ? null : node.GetImpObj(), ElementKind.Node);
    }

    // Properties
    public unsafe Node Current
    {
        get
        {
            Node result = new Node();
            m_traverser.Get(result.GetImpObj());
            return result;
        }
    }

    object IEnumerator.Current => Current;

    // Methods
    public bool MoveNext() => m_traverser.MoveNext();

    public void Reset() => m_traverser.Reset();

    public void Dispose() => m_traverser.Dispose();
}
