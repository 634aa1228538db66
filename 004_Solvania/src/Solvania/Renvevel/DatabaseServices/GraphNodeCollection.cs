/*
 * Declares a graph node wrapper around a native object-id graph node, and a non-generic enumerator
 * that walks a GraphNodeCollection by index. The enumerator's cursor starts at -1 and checks Count
 * on every step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbObjectIdGraphNode")]
public sealed class ObjectIdGraphNode : GraphNode
{
    internal unsafe GcDbObjectIdGraphNode* GetImpObj()
    {
        return (GcDbObjectIdGraphNode*)UnmanagedObject.ToPointer();
    }

    public ObjectId Id => default(ObjectId);

    public ObjectIdGraphNode(ObjectId id)
        : base(IntPtr.Zero, false)
    {
    }

    internal ObjectIdGraphNode(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Public factory that wraps an existing native pointer and forwards autoDelete unchanged.
    /// </summary>
    public static ObjectIdGraphNode Create(IntPtr unmanagedPointer, bool autoDelete)
    {
        return new ObjectIdGraphNode(unmanagedPointer, autoDelete);
    }
}
internal partial class GraphNodeEnumerator : IEnumerator
{
    /// <summary>
    /// Cursor into m_col. It is -1 before the first MoveNext, then 0, 1 and so on, and it stops
    /// being valid once it reaches Count.
    /// </summary>
    private int m_i;

    private GraphNodeCollection m_col;

    /// <summary>
    /// Guards both ends: before MoveNext, or once m_i reaches Count, it throws
    /// InvalidOperationException instead of indexing. With 2 items, three MoveNext calls leave m_i
    /// at 2, and Current throws.
    /// </summary>
    public virtual object Current
    {
        get
        {
            if (m_i >= 0)
            {
                int i = m_i;
                if (i < m_col.Count)
                {
                    return m_col[i];
                }
            }
            throw new InvalidOperationException();
        }
    }

    public GraphNodeEnumerator(GraphNodeCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    /// <summary>
    /// Increments before comparing, so the first call moves from -1 to 0. Count is read on every
    /// call, so adding or removing items during enumeration changes where it stops.
    /// </summary>
    public virtual bool MoveNext()
    {
        m_i++;
        return m_i < m_col.Count;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
