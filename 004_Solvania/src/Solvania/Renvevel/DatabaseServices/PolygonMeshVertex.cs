/*
 * Wraps a native polygon-mesh vertex so managed code can reach it through the Vertex base, which
 * receives the native pointer and the ownership flag.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This class wraps an AcDbPolygonMeshVertex object.
  /// </summary>
  [Wrapper("AcDbPolygonMeshVertex")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<PolygonMeshVertex>))]
  public unsafe partial class PolygonMeshVertex : Vertex
  {
    /// <summary>
    /// Reinterprets the base's stored pointer as the mesh-vertex type; it is valid only while the
    /// wrapper holds a live native object.
    /// </summary>
    internal GcDbPolygonMeshVertex* GetImpObj()
    {
      return (GcDbPolygonMeshVertex*)UnmanagedObject;
    }

    protected internal PolygonMeshVertex(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
