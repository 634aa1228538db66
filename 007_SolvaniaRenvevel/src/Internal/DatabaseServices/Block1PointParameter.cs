using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  /// <summary>
  /// The managed side of the engine's one-point block parameters, the base of the lookup and user parameters.
  /// </summary>
  [Wrapper("AcDbBlock1PtParameter")]
  public class Block1PointParameter : Entity
  {
    protected internal Block1PointParameter(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
