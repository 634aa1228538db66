/*
 * Its base Viewport is the GraphicsInterface one, because the enclosing namespace is searched
 * before the imported DatabaseServices.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
  partial class ImpViewport : Viewport
  {
    public ImpViewport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
