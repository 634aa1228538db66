namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This module defines the AePolyline class. Instances
  ///     of this class represent 2D entities known as "pline's"
  ///     which may have nifty constructs associated with each
  ///     vertex which enable curved segments, differing
  ///     start and end widths and the like.
  /// </summary>
  [Wrapper("AcDbPolyline")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Polyline>))]
  public unsafe partial class Polyline : Curve
  {
    /// <summary>
    /// Casts the stored native pointer to the lightweight polyline type; the cast is unchecked and
    /// relies on how the wrapper was built.
    /// </summary>
    internal GcDbPolyline* GetImpObj()
    {
      return (GcDbPolyline*)UnmanagedObject;
    }

    /// <summary>
    /// autoDelete decides, through the base wrapper, whether the native polyline is deleted on
    /// dispose.
    /// </summary>
    protected internal Polyline(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
