using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks a solid's complexes through a native traverser, from the given complex or, when it is null, from the
/// first one. Each read of Current makes a new Complex for the complex the walk is at.
/// </summary>
public sealed class BrepComplexEnumerator : IEnumerator<Complex>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe BrepComplexEnumerator(Brep brep, Complex complex)
    {
        m_traverser = new Traverser(brep.GetImpObj(), complex == null ? null : complex.GetImpObj(), ElementKind.Complex);
    }

    // Properties
    public unsafe Complex Current
    {
        get
        {
            Complex result = new Complex();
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
