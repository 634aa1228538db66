/*
 * Abstract wrapper for native 2D geometry entities. Deletion and copying go to native entity
 * routines. A copy is rewrapped by Create, which looks up the managed subclass for the native
 * class name through Entity3d.WrapperType, using Entity2d as the base.
 */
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

    private protected Entity2d (IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer, autoDelete) {}

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.GeEntityDelete(GetImpObj());
    }

    /// <summary>
    /// The copy gets autoDelete true, so its new wrapper owns it and later deletes it.
    /// </summary>
    public unsafe object Clone()
    {
      return Create((IntPtr)Module1.GeEntityCopy(GetImpObj()), true);
    }

    /// <summary>
    /// Wraps a native entity in the managed type that WrapperAttribute names for its class; a null
    /// pointer gives null.
    /// </summary>
    internal static unsafe Entity2d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      Type type = Entity3d.WrapperType(typeof(Entity2d), Module1.GeEntityClassName(unmanagedPointer.ToPointer()));
      return (Entity2d)DisposableWrapper.Create(type, unmanagedPointer, autoDelete);
    }
  }
}
