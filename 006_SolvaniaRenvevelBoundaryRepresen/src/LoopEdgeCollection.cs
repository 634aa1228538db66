/*
 * Enumerable view over the edges of one loop, which may begin at a given edge. Each GetEnumerator
 * call builds a new LoopEdgeEnumerator from the stored loop and start edge.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class LoopEdgeCollection : IEnumerable<Edge>, IEnumerable
{

    private BoundaryLoop m_loop;

    private Edge m_edge;

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    IEnumerator<Edge> IEnumerable<Edge>.GetEnumerator()
    {
        return GetEnumerator();
    }

    internal LoopEdgeCollection(BoundaryLoop loop, Edge edge)
    {
        m_loop = loop;
        m_edge = edge;
    }

    public LoopEdgeEnumerator GetEnumerator()
    {
        return new LoopEdgeEnumerator(m_loop, m_edge);
    }
}
