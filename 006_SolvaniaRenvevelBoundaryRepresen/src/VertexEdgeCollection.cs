/*
 * Enumerable view over the edges that meet at one vertex, which may begin at a given edge. Each
 * GetEnumerator call builds a new VertexEdgeEnumerator from the stored vertex and start edge.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class VertexEdgeCollection : IEnumerable<Edge>, IEnumerable
{

    private Vertex m_vertex;

    private Edge m_edge;

    internal VertexEdgeCollection(Vertex vertex, Edge edge)
    {
        m_vertex = vertex;
        m_edge = edge;
    }
    // Explicit Interface
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    // Explicit Interface
    IEnumerator<Edge> IEnumerable<Edge>.GetEnumerator()
    {
        return GetEnumerator();
    }

    // Methods
    public VertexEdgeEnumerator GetEnumerator()
    {
        return new VertexEdgeEnumerator(m_vertex, m_edge);
    }
}
