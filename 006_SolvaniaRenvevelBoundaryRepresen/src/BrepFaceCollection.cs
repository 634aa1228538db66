/*
 * Enumerable view over the faces of one solid, which may begin at a given face. Each GetEnumerator
 * call, including the two interface forms, builds a new BrepFaceEnumerator from the stored solid
 * and start face.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class BrepFaceCollection : IEnumerable<Face>, IEnumerable
{

    private Brep m_brep;

    private Face m_face;

    internal BrepFaceCollection(Brep brep, Face face)
    {

        m_brep = brep;
        m_face = face;

    }


    // Explicit Interface
    IEnumerator IEnumerable.GetEnumerator()
    {

        return GetEnumerator();

    }


    // Explicit Interface
    IEnumerator<Face> IEnumerable<Face>.GetEnumerator()
    {

        return GetEnumerator();

    }


    // Methods
    public BrepFaceEnumerator GetEnumerator()
    {

        return new BrepFaceEnumerator(m_brep, m_face);

    }
}
