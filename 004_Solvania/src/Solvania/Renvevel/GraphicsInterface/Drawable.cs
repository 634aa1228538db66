using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  /// <summary>
  /// Base of everything the graphics system can draw; database objects derive from it.
  /// </summary>
  [Wrapper("AcGiDrawable")]
  public abstract partial class Drawable : RXObject
  {
    protected internal Drawable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcGiDrawable* GetImpObj()
    {
      return (GcGiDrawable*)UnmanagedObject.ToPointer();
    }
  }
}
