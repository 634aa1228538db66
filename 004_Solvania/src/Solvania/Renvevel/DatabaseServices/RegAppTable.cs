namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using System.Collections;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  ///     This class represents the AeDbRegAppTable class.
  ///     Instances of this class represent a RegApp table.
  /// </summary>
  [Wrapper("AcDbRegAppTable")]
  [global::System.Reflection.DefaultMember("Item")]
  public sealed unsafe partial class RegAppTable : SymbolTable, IEnumerable
  {
    /// <summary>
    /// Internal and sealed, so table wrappers are created only inside this assembly; ownership
    /// follows autoDelete through SymbolTable.
    /// </summary>
    internal RegAppTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
