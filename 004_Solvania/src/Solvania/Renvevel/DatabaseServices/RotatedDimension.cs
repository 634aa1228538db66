/*
 * Managed wrapper for a native rotated dimension; pointer storage and ownership sit in the
 * Dimension base.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  [Wrapper("AcDbRotatedDimension")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<RotatedDimension>))]
  public unsafe partial class RotatedDimension : Dimension
  {
    /// <summary>
    /// Reinterprets the stored pointer as the rotated dimension type for native calls.
    /// </summary>
    internal GcDbRotatedDimension* GetImpObj()
    {
      return (GcDbRotatedDimension*)UnmanagedObject;
    }

    protected internal RotatedDimension(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
