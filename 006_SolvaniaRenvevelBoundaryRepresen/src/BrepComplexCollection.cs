/*
 * Enumerable view over the complexes of one solid, which may begin at a given complex. It keeps
 * the two references it was given and builds a new BrepComplexEnumerator from them on each
 * GetEnumerator call, so it can be enumerated more than once.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class BrepComplexCollection : IEnumerable<Complex>, IEnumerable
{

    private Brep m_brep;

    private Complex m_complex;

    internal BrepComplexCollection(Brep brep, Complex complex)
    {
        m_brep = brep;
        m_complex = complex;
    }

    // Explicit Interface
    IEnumerator IEnumerable.GetEnumerator()
    {
        // The non-generic form goes through the public method, so both paths make the same kind of
        // enumerator.
        return GetEnumerator();
    }

    // Explicit Interface
    IEnumerator<Complex> IEnumerable<Complex>.GetEnumerator()
    {
        return GetEnumerator();
    }

    // Methods
    public BrepComplexEnumerator GetEnumerator()
    {
        return new BrepComplexEnumerator(m_brep, m_complex);
    }
}
