using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks a complex's shells through a native traverser, from the given shell or, when it is null, from the
/// first one. Each read of Current makes a new Shell for the shell the walk is at.
/// </summary>
public sealed class ComplexShellEnumerator : IEnumerator<Shell>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe ComplexShellEnumerator(Complex complex, Shell shell)
    {
        m_traverser = new Traverser(complex.GetImpObj(), shell == null ? null : shell.GetImpObj(), ElementKind.Shell);
    }

    // Properties
    public unsafe Shell Current
    {
        get
        {
            Shell result = new Shell();
            m_traverser.Get(result.GetImpObj());
            return result;
        }
    }

    object IEnumerator.Current => Current;

    // Methods
    public bool MoveNext() => m_traverser.MoveNext();

    public void Reset() => m_traverser.Reset();

    public void Dispose() => m_traverser.Dispose();
}
