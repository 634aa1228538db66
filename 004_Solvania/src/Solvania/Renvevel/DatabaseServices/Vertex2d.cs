namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This module defines the Ae2dVertex class. Instances
  ///     of this class represent all vertices used in 2D plines.
  /// </summary>
  [Wrapper("AcDb2dVertex")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Vertex2d>))]
  public unsafe partial class Vertex2d : Vertex
  {
    /// <summary>
    /// Casts the stored native pointer to the 2D vertex type without any check; callers rely on the
    /// wrapper being built over that type.
    /// </summary>
    internal GcDb2dVertex* GetImpObj()
    {
      return (GcDb2dVertex*)UnmanagedObject;
    }

    /// <summary>
    /// Ownership of the native vertex follows autoDelete as handled by the base wrapper.
    /// </summary>
    protected internal Vertex2d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
