/*
 * Enumerable view over the nodes of one 2d mesh element, which may begin at a given node. Each
 * GetEnumerator call builds a new Element2dNodeEnumerator from the stored element and start node.
 */
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.BoundaryRepresentation;

public sealed class Element2dNodeCollection : IEnumerable<Node>, IEnumerable
{

    private Element2d m_element;

    private Node m_node;

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }


    IEnumerator<Node> IEnumerable<Node>.GetEnumerator()
    {
        return GetEnumerator();
    }

    internal Element2dNodeCollection(Element2d element, Node node)
    {
        m_element = element;
        m_node = node;
    }

    // Methods

    public Element2dNodeEnumerator GetEnumerator()
    {
        return new Element2dNodeEnumerator(m_element, m_node);
    }

}
