namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This module defines the AeDbRay class.  Instances
  ///     of this class can represent a ray that extends into
  ///     infinity in the direction defined by a single 
  ///     vector.
  /// </summary>
  [Wrapper("AcDbRay")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Ray>))]
  public unsafe partial class Ray : Curve
  {
    /// <summary>
    /// autoDelete decides through the Curve base whether the native ray is deleted along with this
    /// wrapper.
    /// </summary>
    protected internal Ray(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Unchecked cast to the native ray type; valid only for wrappers built over that class.
    /// </summary>
    internal GcDbRay* GetImpObj()
    {
      return (GcDbRay*)UnmanagedObject;
    }
  }
}
