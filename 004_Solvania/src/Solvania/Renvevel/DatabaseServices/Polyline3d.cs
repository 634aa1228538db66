namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using System.Collections;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This module defines the Ae3dPolyline class. Instances
  ///     of this class represent 3D entities known as "pline's"
  ///     which may have 3D constructs associated with each
  ///     vertex, which enable curved segments, differing
  ///     start and end widths and the like.
  /// </summary>
  [Wrapper("AcDb3dPolyline")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Polyline3d>))]
  public unsafe partial class Polyline3d : Curve, IEnumerable
  {
    /// <summary>
    /// Casts the wrapped pointer to the native 3D polyline; valid only when the wrapper was created
    /// over that type.
    /// </summary>
    internal GcDb3dPolyline* GetImpObj()
    {
      return (GcDb3dPolyline*)UnmanagedObject;
    }

    /// <summary>
    /// The base wrapper holds the pointer and frees it only when autoDelete is set.
    /// </summary>
    protected internal Polyline3d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
