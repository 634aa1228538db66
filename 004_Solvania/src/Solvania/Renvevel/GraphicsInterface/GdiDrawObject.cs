/*
 * Abstract managed face of a native GDI draw object. Implementers draw into a device-context
 * handle within the given bounds, return a bool result, and report their size through Width and
 * Height.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiGdiDrawObject")]
  public abstract class GdiDrawObject : RXObject
  {
    internal unsafe GcGiGdiDrawObject* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiGdiDrawObject*) unmanagedObject.ToPointer();
    }

    protected GdiDrawObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    private void InitUnmanagedObject()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool Draw(IntPtr hDC, Rectangle bounds);

    public abstract int Height { get; }

    public abstract int Width { get; }
  }
}
