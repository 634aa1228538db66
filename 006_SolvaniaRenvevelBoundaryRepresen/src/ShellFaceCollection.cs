/*
 * Enumerable view over the faces of one shell, which may begin at a given face. Each GetEnumerator
 * call, including the two interface forms, builds a new ShellFaceEnumerator from the stored shell
 * and start face.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class ShellFaceCollection : IEnumerable<Face>, IEnumerable
{

    private Shell m_shell;

    private Face m_face;

    internal ShellFaceCollection(Shell shell, Face face)
    {
        m_shell = shell;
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

    public ShellFaceEnumerator GetEnumerator()
    {
        return new ShellFaceEnumerator(m_shell, m_face);
    }
}
