using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks the loops that pass through a vertex through a native traverser, from the given loop or, when it is null, from the
/// first one. Each read of Current makes a new BoundaryLoop for the loop the walk is at.
/// </summary>
public sealed class VertexLoopEnumerator : IEnumerator<BoundaryLoop>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe VertexLoopEnumerator(Vertex vertex, BoundaryLoop loop)
    {
        m_traverser = new Traverser(vertex.GetImpObj(), loop == null ? null : loop.GetImpObj(), ElementKind.Loop);
    }

    // Properties
    public unsafe BoundaryLoop Current
    {
        get
        {
            BoundaryLoop result = new BoundaryLoop();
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
