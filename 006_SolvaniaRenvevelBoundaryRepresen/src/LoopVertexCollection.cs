/*
 * Enumerable view over the vertices of one loop, which may begin at a given vertex. Each
 * GetEnumerator call builds a new LoopVertexEnumerator from the stored loop and start vertex.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class LoopVertexCollection : IEnumerable<Vertex>, IEnumerable
{

    private BoundaryLoop m_loop;

    private Vertex m_vertex;

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    IEnumerator<Vertex> IEnumerable<Vertex>.GetEnumerator()
    {
        return GetEnumerator();
    }

    internal LoopVertexCollection(BoundaryLoop loop, Vertex vertex)
    {
        m_loop = loop;
        m_vertex = vertex;
    }

    public LoopVertexEnumerator GetEnumerator()
    {
        return new LoopVertexEnumerator(m_loop, m_vertex);
    }
}
