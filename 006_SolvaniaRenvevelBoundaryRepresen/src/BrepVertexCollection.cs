/*
 * Enumerable view over the vertices of one solid, which may begin at a given vertex. Each
 * GetEnumerator call builds a new BrepVertexEnumerator from the stored solid and start vertex.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class BrepVertexCollection : IEnumerable<Vertex>, IEnumerable
{

    private Brep m_brep;

    private Vertex m_vertex;

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    IEnumerator<Vertex> IEnumerable<Vertex>.GetEnumerator()
    {
        return GetEnumerator();
    }

    internal BrepVertexCollection(Brep brep, Vertex vertex)
    {
        m_brep = brep;
        m_vertex = vertex;
    }

    public BrepVertexEnumerator GetEnumerator()
    {
        return new BrepVertexEnumerator(m_brep, m_vertex);
    }
}
