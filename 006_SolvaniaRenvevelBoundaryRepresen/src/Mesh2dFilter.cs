/*
 * Disposable wrapper for a native 2d mesh filter.
 */
using GcBr;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.BoundaryRepresentation;

[Wrapper("AcBrMesh2dFilter")]
public sealed class Mesh2dFilter : DisposableWrapper
{
    // Methods

    internal unsafe GcBrMesh2dFilter* GetImpObj()
    {

        return (GcBrMesh2dFilter*)UnmanagedObject.ToPointer();

    }

    /// <summary>
    /// Frees the native object with a direct delete of its pointer when the wrapper releases it.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
        Module1.delete(GetImpObj(), 8);
    }
}
