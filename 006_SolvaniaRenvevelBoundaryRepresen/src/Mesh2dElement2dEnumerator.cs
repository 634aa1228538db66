using System.Collections;
using System.Collections.Generic;
using GcBr;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Walks a mesh's elements through a native traverser, from the given element or, when it is null, from the
/// first one. Each read of Current makes a new Element2d for the element the walk is at.
/// </summary>
public sealed class Mesh2dElement2dEnumerator : IEnumerator<Element2d>, IEnumerator
{
    private Traverser m_traverser;

    internal unsafe Mesh2dElement2dEnumerator(Mesh2d mesh, Element2d element)
    {
        m_traverser = new Traverser(mesh.GetImpObj(), element == null ? null : element.GetImpObj(), ElementKind.Element2d);
    }

    // Properties
    public unsafe Element2d Current
    {
        get
        {
            Element2d result = new Element2d();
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
