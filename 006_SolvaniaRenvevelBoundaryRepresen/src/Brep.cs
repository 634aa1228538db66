/*
 * Wraps a native solid and hands out collections over its shells, faces, complexes, edges and
 * vertices. Each property or GetXStartingFrom call builds a new collection that keeps only this
 * solid and an optional start item. The properties pass null as the start item. The enumerator
 * each collection creates does the actual walk over the solid.
 */
using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrBrep")]
public sealed class Brep : BrepEntity
{
    // Methods

    internal unsafe GcBrBrep* GetImpObj()
    {
        // Casts the pointer kept by the base wrapper to the native solid type that the interop
        // calls here expect.
        return (GcBrBrep*)UnmanagedObject.ToPointer();
    }

    internal Brep(nint unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps a new native solid, standing for nothing until the engine sets it.
    /// </summary>
    public unsafe Brep() : this((nint)Module1.@new(8), true)
    {
        // The wrapper took its own reference, so the one the new object came with goes.
        Module1.gcrxRelease((GcRxObject*)GetImpObj());
    }

    // Methods
    public BrepShellCollection GetShellsStartingFrom(Shell startFrom)
    {
        // startFrom is stored exactly as given, so passing null gives the same collection as the
        // Shells property.
        return new BrepShellCollection(this, startFrom);
    }

    public BrepFaceCollection GetFacesStartingFrom(Face startFrom)
    {
        return new BrepFaceCollection(this, startFrom);
    }

    public BrepComplexCollection GetComplexsStartingFrom(Complex startFrom)
    {
        return new BrepComplexCollection(this, startFrom);
    }

    public BrepEdgeCollection GetEdgesStartingFrom(Edge startFrom)
    {
        return new BrepEdgeCollection(this, startFrom);
    }

    public BrepVertexCollection GetVerticesStartingFrom(Vertex startFrom)
    {
        return new BrepVertexCollection(this, startFrom);
    }

    // Properties
    public BrepShellCollection Shells => new BrepShellCollection(this, null);
    /// <summary>
    /// A new collection is built on every read, so two reads give two distinct objects over the
    /// same solid.
    /// </summary>
    public BrepFaceCollection Faces => new BrepFaceCollection(this, null);
    public BrepComplexCollection Complexes => new BrepComplexCollection(this, null);
    public BrepEdgeCollection Edges => new BrepEdgeCollection(this, null);
    public BrepVertexCollection Vertices => new BrepVertexCollection(this, null);
}
