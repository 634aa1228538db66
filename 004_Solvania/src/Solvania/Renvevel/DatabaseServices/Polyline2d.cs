namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;
  using System.Collections;

  /// <summary>
  ///     This module defines the Ae2dPolyline class. Instances
  ///     of this class represent 2D entities known as "pline's"
  ///     which may have 2D constructs associated with each
  ///     vertex, which enable curved segments, differing
  ///     start and end widths and the like.
  /// </summary>
  [Wrapper("AcDb2dPolyline")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Polyline2d>))]
  public unsafe partial class Polyline2d : Curve, IEnumerable
  {
    /// <summary>
    /// Unchecked cast of the wrapped pointer to the native 2D polyline; valid only while this
    /// wrapper was created for that class.
    /// </summary>
    internal GcDb2dPolyline* GetImpObj()
    {
      return (GcDb2dPolyline*)UnmanagedObject;
    }

    /// <summary>
    /// The base wrapper keeps the native pointer and frees it on dispose only when autoDelete is
    /// true.
    /// </summary>
    protected internal Polyline2d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
