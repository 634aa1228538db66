/*
 * A concrete, sealed DBObject that adds nothing, so a native pointer can be wrapped without a more
 * specific type.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
  internal sealed class ImpDBObject : DBObject
  {
    protected internal ImpDBObject(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
  }
}
