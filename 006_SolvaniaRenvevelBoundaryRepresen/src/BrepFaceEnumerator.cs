using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks a solid's faces through a native traverser, from the given face or, when it is null, from the
/// first one. Each read of Current makes a new Face for the face the walk is at.
/// </summary>
public sealed class BrepFaceEnumerator : IEnumerator<Face>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe BrepFaceEnumerator(Brep brep, Face face)
    {
        m_traverser = new Traverser(brep.GetImpObj(), face == null ? null : face.GetImpObj(), ElementKind.Face);
    }

    // Properties
    public unsafe Face Current
    {
        get
        {
            Face result = new Face();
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
