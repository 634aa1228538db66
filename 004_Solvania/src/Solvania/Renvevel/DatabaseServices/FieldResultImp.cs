using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  /// <summary>
  /// Gives internal code typed access to the native field result.
  /// </summary>
  internal class FieldResultImp : FieldResult
  {
    public unsafe GcFdFieldResult* GetImpObj()
    {
      return (GcFdFieldResult*) this.UnmanagedObject.ToPointer();
    }
  }
}
