/*
 * Managed wrapper for a native radial dimension; the Dimension base keeps the native pointer and,
 * when autoDelete is true, its ownership.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  [Wrapper("AcDbRadialDimension")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<RadialDimension>))]
  public unsafe partial class RadialDimension : Dimension
  {
    /// <summary>
    /// Gives typed access to the same pointer the base holds, for calls into the native layer.
    /// </summary>
    internal GcDbRadialDimension* GetImpObj()
    {
      return (GcDbRadialDimension*)UnmanagedObject;
    }

    protected internal RadialDimension(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
