/*
 * Concrete internal subclass of the abstract ObjectContext that only forwards the native pointer
 * and autoDelete flag to its base.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  internal class ImpObjectContext : ObjectContext
  {
    protected internal ImpObjectContext(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
