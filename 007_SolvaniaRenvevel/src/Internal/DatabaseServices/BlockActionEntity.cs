using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  /// <summary>
  /// The managed side of the engine's block action entities, the base of the lookup action entity.
  /// </summary>
  [Wrapper("AcDbBlockActionEntity")]
  public class BlockActionEntity : Entity
  {
    protected internal BlockActionEntity(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
