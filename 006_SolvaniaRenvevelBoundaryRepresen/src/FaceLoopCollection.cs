using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Lazy view of a face's loops, with an optional starting loop.
/// </summary>
public sealed class FaceLoopCollection : IEnumerable<BoundaryLoop>, IEnumerable
{

    private Face m_face;

    private BoundaryLoop m_loop;

    IEnumerator IEnumerable.GetEnumerator()
    {

        return GetEnumerator();

    }


    IEnumerator<BoundaryLoop> IEnumerable<BoundaryLoop>.GetEnumerator()
    {

        return GetEnumerator();

    }

    internal FaceLoopCollection(Face face, BoundaryLoop loop)
    {
        m_face = face;
        m_loop = loop;
    }

    // Methods

    public FaceLoopEnumerator GetEnumerator()
    {
        return new FaceLoopEnumerator(m_face, m_loop);
    }
}
