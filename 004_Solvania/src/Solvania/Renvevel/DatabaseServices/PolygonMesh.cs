namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using System.Collections;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This class implements the wrapper for an 
  ///     AcDbPolygonMesh object.
  /// </summary>
  [Wrapper("AcDbPolygonMesh")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<PolygonMesh>))]
  public unsafe partial class PolygonMesh : Entity, IEnumerable
  {
    /// <summary>
    /// Unchecked cast of the wrapped native pointer to the polygon mesh type; it is only correct
    /// for wrappers built over that native class.
    /// </summary>
    internal GcDbPolygonMesh* GetImpObj()
    {
      return (GcDbPolygonMesh*)UnmanagedObject;
    }

    /// <summary>
    /// The base wrapper owns the pointer; autoDelete tells it whether disposing this wrapper also
    /// deletes the native mesh.
    /// </summary>
    protected internal PolygonMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Walks the ids of the vertices through the engine's vertex iterator, which this enumerator owns.
    /// </summary>
    public unsafe System.Collections.IEnumerator GetEnumerator()
    {
      return new ObjectIterator(new IntPtr(Module1.DbVertexIterator(GetImpObj())), autoDelete: true);
    }
  }
}
