/*
 * Wraps a native graphics device as a disposable object. The three-argument Create first records a
 * graphics-kernel pointer in a static field and then wraps the device. GetSnapshot copies a
 * rectangle of device pixels into a new Bitmap, and the delete override removes the native device.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Wrapper("AcGsDevice")]
  public class Device : DisposableWrapper
  {
    /// <summary>
    /// Static, so it is shared by every Device; each three-argument Create overwrites it, and the
    /// two-argument Create leaves it as it is.
    /// </summary>
    static private IntPtr m_pGraphicsKernelPointer = IntPtr.Zero;
    internal unsafe GcGsDevice* GetImpObj()
    {
      unsafe
      {
        return (GcGsDevice*)UnmanagedObject.ToPointer();
      }
    }

    protected internal Device(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    static public Device Create(IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete, IntPtr graphicsKernelPointer)
    {
      // The pointer is stored before the wrapper is built, even when wrapping later fails.
      m_pGraphicsKernelPointer = graphicsKernelPointer;
      return Create(unmanagedPointer, autoDelete);
    }

    static public Device Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new Device(unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// The device's pixels in the rectangle, as the native device gives them.
    /// </summary>
    public unsafe System.Drawing.Bitmap GetSnapshot(System.Drawing.Rectangle rectangle)
    {
      // The bitmap takes the rectangle's size; a width or height of zero makes the Bitmap
      // constructor throw ArgumentException.
      System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(rectangle.Width, rectangle.Height);
      // The native call writes the device pixels into the bitmap that was just allocated.
      Module1.GsDeviceGetSnapshot(GetImpObj(), bitmap, rectangle);
      return bitmap;
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      // Deletes the native device object that this wrapper points to.
      Module1.delete(GetImpObj());
    }

  }
}
