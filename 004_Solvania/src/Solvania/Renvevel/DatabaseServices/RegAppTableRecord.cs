namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This class represents the AeDbRegAppTableRecord class.
  ///     Instances of this class represent symbols which might
  ///     appear in a RegApp table.
  /// </summary>
  [Wrapper("AcDbRegAppTableRecord")]
  public unsafe partial class RegAppTableRecord : SymbolTableRecord
  {
    /// <summary>
    /// Native ownership of the record follows autoDelete through the SymbolTableRecord base.
    /// </summary>
    protected internal RegAppTableRecord(IntPtr obj, bool autoDelete) : base(obj, autoDelete)
    {
    }
  }
}
