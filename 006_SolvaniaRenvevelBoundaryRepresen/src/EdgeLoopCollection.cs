/*
 * Enumerable view over the loops that use one edge, which may begin at a given loop. Each
 * GetEnumerator call builds a new EdgeLoopEnumerator from the stored edge and start loop.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class EdgeLoopCollection : IEnumerable<BoundaryLoop>, IEnumerable
{

    private BoundaryLoop m_loop;

    private Edge m_edge;

    // Explicit Interface
    IEnumerator IEnumerable.GetEnumerator()
    {

        return GetEnumerator();

    }


    // Explicit Interface
    IEnumerator<BoundaryLoop> IEnumerable<BoundaryLoop>.GetEnumerator()
    {

        return GetEnumerator();

    }


    /// <summary>
    /// The constructor takes the edge first and the loop second, and the enumerator receives them
    /// in that same order.
    /// </summary>
    internal EdgeLoopCollection(Edge edge, BoundaryLoop loop)
    {

        m_loop = loop;
        m_edge = edge;

    }

    public EdgeLoopEnumerator GetEnumerator()
    {

        return new EdgeLoopEnumerator(m_edge, m_loop);

    }
}
