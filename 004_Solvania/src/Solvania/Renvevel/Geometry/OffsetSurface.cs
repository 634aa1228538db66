/*
 * Thin wrapper giving a native offset surface a managed Surface type. The private constructor
 * passes the pointer and autoDelete flag to the base, so instances come only from the public
 * Create factory. GetImpObj reinterprets the stored handle as the native type.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeOffsetSurface")]
  public sealed class OffsetSurface : Surface
  {
    internal unsafe GcGeOffsetSurface* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGeOffsetSurface*) unmanagedObject.ToPointer();
    }

    private OffsetSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static OffsetSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new OffsetSurface(unmanagedPointer, autoDelete);
    }
  }
}
