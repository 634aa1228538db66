/*
 * Enumerable view over the shells of one solid, which may begin at a given shell. Each
 * GetEnumerator call, including the two interface forms, builds a new BrepShellEnumerator from the
 * stored solid and start shell.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class BrepShellCollection : IEnumerable<Shell>, IEnumerable
{

    private Brep m_brep;

    private Shell m_shell;

    internal BrepShellCollection(Brep brep, Shell shell)
    {
        m_brep = brep;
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
    public BrepShellEnumerator GetEnumerator()
    {
        return new BrepShellEnumerator(m_brep, m_shell);
    }

}
