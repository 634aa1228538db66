/*
 * Wraps a native raster-variables object as a DBObject; the base stores the pointer and uses
 * autoDelete to decide whether this wrapper owns it.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  /// This class implements the runtime wrapper for a
  /// MRasterVariables.
  /// </summary>
  [Wrapper("AcDbRasterVariables")]
  public unsafe partial class RasterVariables : DBObject
  {
    /// <summary>
    /// Typed view of that stored pointer, used for native calls.
    /// </summary>
    internal GcDbRasterVariables* GetImpObj()
    {
      return (GcDbRasterVariables*)UnmanagedObject;
    }

    protected internal RasterVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
