/*
 * Wraps the native section-settings object as a DBObject; the base keeps the pointer and, when
 * autoDelete is true, its ownership.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  /// The section settings associated with each section type.
  /// </summary>
  [Wrapper("AcDbSectionSettings")]
  public unsafe partial class SectionSettings : DBObject
  {
    /// <summary>
    /// Typed access to that stored pointer for native calls.
    /// </summary>
    internal GcDbSectionSettings* GetImpObj()
    {
      return (GcDbSectionSettings*)UnmanagedObject;
    }

    protected internal SectionSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
