namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This module defines the Ae3dPolylineVertex class. Instances
  ///     of this class represent all vertices used in 3D plines.
  /// </summary>
  [Wrapper("AcDb3dPolylineVertex")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<PolylineVertex3d>))]
  public unsafe partial class PolylineVertex3d : Vertex
  {
    /// <summary>
    /// Unchecked cast of the wrapped pointer to the native 3D polyline vertex.
    /// </summary>
    internal GcDb3dPolylineVertex* GetImpObj()
    {
      return (GcDb3dPolylineVertex*)UnmanagedObject;
    }

    /// <summary>
    /// Native ownership follows autoDelete through the base Vertex wrapper.
    /// </summary>
    protected internal PolylineVertex3d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
