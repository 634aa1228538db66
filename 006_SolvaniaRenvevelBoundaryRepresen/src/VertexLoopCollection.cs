/*
 * Enumerable view over the loops that pass through one vertex, which may begin at a given loop.
 * Each GetEnumerator call builds a new VertexLoopEnumerator from the stored vertex and start loop.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class VertexLoopCollection : IEnumerable<BoundaryLoop>, IEnumerable
{

    private Vertex m_vertex;

    private BoundaryLoop m_loop;

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    IEnumerator<BoundaryLoop> IEnumerable<BoundaryLoop>.GetEnumerator()
    {
        return GetEnumerator();
    }

    internal VertexLoopCollection(Vertex vertex, BoundaryLoop loop)
    {
        m_vertex = vertex;
        m_loop = loop;
    }

    public VertexLoopEnumerator GetEnumerator()
    {
        return new VertexLoopEnumerator(m_vertex, m_loop);
    }
}
