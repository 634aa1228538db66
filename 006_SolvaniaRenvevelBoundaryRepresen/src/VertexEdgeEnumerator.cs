using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks the edges that meet at a vertex through a native traverser, from the given edge or, when it is null, from the
/// first one. Each read of Current makes a new Edge for the edge the walk is at.
/// </summary>
public sealed class VertexEdgeEnumerator : IEnumerator<Edge>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe VertexEdgeEnumerator(Vertex vertex, Edge edge)
    {
        m_traverser = new Traverser(vertex.GetImpObj(), edge == null ? null : edge.GetImpObj(), ElementKind.Edge);
    }

    // Properties
    public unsafe Edge Current
    {
        get
        {
            Edge result = new Edge();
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
