using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeEntity2d")]
  public abstract partial class Entity2d : DisposableWrapper, ICloneable
  {
    unsafe internal GcGeEntity2d* GetImpObj()
    {
      return (GcGeEntity2d*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Only derived types in this assembly can construct this wrapper.
    /// </summary>
    private protected Entity2d (IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer, autoDelete) {}
  }
}
