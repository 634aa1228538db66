/*
 * Enumerable view over the shells of one complex, which may begin at a given shell. It stores both
 * references and builds a new ComplexShellEnumerator from them on each GetEnumerator call, so it
 * can be enumerated repeatedly.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class ComplexShellCollection : IEnumerable<Shell>, IEnumerable
{

    private Complex m_complex;

    private Shell m_shell;

    internal ComplexShellCollection(Complex complex, Shell shell)
    {

        m_complex = complex;
        m_shell = shell;

    }


    // Explicit Interface
    IEnumerator IEnumerable.GetEnumerator()
    {

        return GetEnumerator();

    }


    // Explicit Interface
    IEnumerator<Shell> IEnumerable<Shell>.GetEnumerator()
    {

        return GetEnumerator();

    }



    // Methods

    public ComplexShellEnumerator GetEnumerator()
    {

        return new ComplexShellEnumerator(m_complex, m_shell);

    }

}
