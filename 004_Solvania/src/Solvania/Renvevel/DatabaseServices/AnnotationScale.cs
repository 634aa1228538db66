/*
 * Wraps a native annotation scale as an ObjectContext; GetImpObj reinterprets the held pointer as
 * GcDbAnnotationScale*, and construction hands the pointer and autoDelete flag unchanged to the
 * base.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbAnnotationScale")]
  public class AnnotationScale : ObjectContext
  {
    internal unsafe GcDbAnnotationScale* GetImpObj()
    {
      unsafe
      {
        return (GcDbAnnotationScale*)UnmanagedObject.ToPointer();
      }
    }

    protected internal AnnotationScale(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
