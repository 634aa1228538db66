/*
 * Wraps a native path node as a DisposableWrapper and reads its pointer as GcGiPathNode*. Its
 * DeleteUnmanagedObject override makes no native call.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  class PathNode : DisposableWrapper
  {
    internal unsafe GcGiPathNode* GetImpObj()
    {
      unsafe
      {
        return (GcGiPathNode*)UnmanagedObject.ToPointer();
      }
    }
    protected internal PathNode(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
    }
  }
}
