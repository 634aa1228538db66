/*
 * Enumerable view over the edges of one solid, which may begin at a given edge. Each GetEnumerator
 * call, including the two interface forms, builds a new BrepEdgeEnumerator from the stored solid
 * and start edge.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class BrepEdgeCollection : IEnumerable<Edge>, IEnumerable
{

    private Brep m_brep;

    private Edge m_edge;

    internal BrepEdgeCollection(Brep brep, Edge edge)
    {

        m_brep = brep;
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

    public BrepEdgeEnumerator GetEnumerator()
    {

        return new BrepEdgeEnumerator(m_brep, m_edge);

    }

}
