/*
 * Wraps a native 3D bound block as an Entity3d. An instance either adopts an existing native
 * pointer, through the internal constructor or the public Create, or allocates a fresh native
 * block owned with autoDelete true.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeBoundBlock3d")]
  public sealed class BoundBlock3d : Entity3d
  {
    internal unsafe GcGeBoundBlock3d* GetImpObj()
    {
      unsafe
      {
        return (GcGeBoundBlock3d*)UnmanagedObject.ToPointer();
      }
    }

    internal BoundBlock3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// A new native block, empty until the engine fills it.
    /// </summary>
    public unsafe BoundBlock3d() : this((IntPtr)Module1.GeBoundBlock3dNew(), true)
    {
    }

    /// <summary>
    /// Lets code outside this assembly wrap an existing pointer, because the matching constructor
    /// is internal.
    /// </summary>
    static public BoundBlock3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new BoundBlock3d(unmanagedPointer, autoDelete);
    }
  }
}
