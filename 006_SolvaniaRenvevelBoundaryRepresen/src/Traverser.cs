using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

/// <summary>
/// Owns the native traverser behind one enumerator: the elements of one kind around an owner, from a
/// starting element. The first MoveNext stays on the first element; each later one steps on.
/// </summary>
internal sealed class Traverser : DisposableWrapper
{
    private bool m_started;

    internal unsafe Traverser(void* owner, void* start, ElementKind kind) : base((nint)Module1.@new(8), true)
    {
        Interop.Check(Module1.GcBrTraverserSet(GetImpObj(), owner, start, kind));
    }

    internal unsafe GcBrTraverser* GetImpObj()
    {
        return (GcBrTraverser*)UnmanagedObject.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
        Module1.delete(GetImpObj(), 8);
    }

    internal unsafe bool MoveNext()
    {
        if (m_started)
        {
            Module1.GcBrTraverserNext(GetImpObj());
        }
        m_started = true;
        return !Module1.GcBrTraverserDone(GetImpObj());
    }

    internal unsafe void Reset()
    {
        Module1.GcBrTraverserRestart(GetImpObj());
        m_started = false;
    }

    /// <summary>
    /// Sets the result on the element the walk is at, and throws when there is none.
    /// </summary>
    internal unsafe void Get(void* result)
    {
        Interop.Check(Module1.GcBrTraverserGet(GetImpObj(), result));
    }
}
