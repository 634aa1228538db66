/*
 * Managed wrapper for a native large radial dimension, holding its pointer and ownership flag
 * through the Dimension base.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  [Wrapper("AcDbRadialDimensionLarge")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<RadialDimensionLarge>))]
  public unsafe partial class RadialDimensionLarge : Dimension
  {
    /// <summary>
    /// Casts the base's stored pointer to the large radial dimension type without checking the
    /// object's real type.
    /// </summary>
    internal GcDbRadialDimensionLarge* GetImpObj()
    {
      return (GcDbRadialDimensionLarge*)UnmanagedObject;
    }

    protected internal RadialDimensionLarge(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
