using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
  /// <summary>
  /// Managed wrapper of a native runtime class; the class dictionary holds each class under its name.
  /// </summary>
  [Wrapper("AcRxClass")]
  public class RXClass : RXObject
  {
    protected internal RXClass(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcRxClass* GetImpObj()
    {
      return (GcRxClass*)UnmanagedObject.ToPointer();
    }
  }
}
