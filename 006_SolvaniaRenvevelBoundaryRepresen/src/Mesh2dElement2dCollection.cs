/*
 * Enumerable view over the 2d elements of one 2d mesh, which may begin at a given element. Each
 * GetEnumerator call builds a new Mesh2dElement2dEnumerator from the stored mesh and start
 * element.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class Mesh2dElement2dCollection : IEnumerable<Element2d>, IEnumerable
{

    private Mesh2d m_mesh;

    private Element2d m_element;

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    IEnumerator<Element2d> IEnumerable<Element2d>.GetEnumerator()
    {
        return GetEnumerator();
    }

    internal Mesh2dElement2dCollection(Mesh2d mesh, Element2d element)
    {
        m_mesh = mesh;
        m_element = element;
    }

    // Methods

    public Mesh2dElement2dEnumerator GetEnumerator()
    {
        return new Mesh2dElement2dEnumerator(m_mesh, m_element);
    }
    
}
