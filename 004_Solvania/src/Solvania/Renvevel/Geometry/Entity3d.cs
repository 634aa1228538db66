using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeEntity3d")]
  public abstract partial class Entity3d : DisposableWrapper, ICloneable
  {
    unsafe internal GcGeEntity3d* GetImpObj()
    {
      return (GcGeEntity3d*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Only derived types in this assembly can construct this wrapper.
    /// </summary>
    private protected Entity3d (IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}
  }
}
