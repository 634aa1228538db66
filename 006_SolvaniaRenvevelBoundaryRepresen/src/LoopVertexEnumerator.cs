using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks a loop's vertices through a native traverser, from the given vertex or, when it is null, from the
/// first one. Each read of Current makes a new Vertex for the vertex the walk is at.
/// </summary>
public sealed class LoopVertexEnumerator : IEnumerator<Vertex>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe LoopVertexEnumerator(BoundaryLoop loop, Vertex vertex)
    {
        m_traverser = new Traverser(loop.GetImpObj(), vertex == null ? null : vertex.GetImpObj(), ElementKind.Vertex);
    }

    // Properties
    public unsafe Vertex Current
    {
        get
        {
            Vertex result = new Vertex();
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
