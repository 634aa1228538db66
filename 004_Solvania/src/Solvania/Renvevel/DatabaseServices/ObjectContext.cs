/*
 * Abstract RXObject base for native object-context wrappers. It reads the held pointer as
 * GcDbObjectContext*, and its constructor, reachable from subclasses and from this assembly,
 * passes the pointer and autoDelete flag on to RXObject.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbObjectContext")]
  public abstract class ObjectContext : RXObject
  {
    internal unsafe GcDbObjectContext* GetImpObj()
    {
      unsafe
      {
        return (GcDbObjectContext*)UnmanagedObject.ToPointer();
      }
    }

    protected internal ObjectContext(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
