using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  /// <summary>
  /// The managed side of the engine's block actions, the base of the lookup action.
  /// </summary>
  [Wrapper("AcDbBlockAction")]
  public class BlockAction : Entity
  {
    protected internal BlockAction(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
