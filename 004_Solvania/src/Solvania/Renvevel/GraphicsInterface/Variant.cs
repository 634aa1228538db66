/*
 * Internal wrapper for a native variant object that can be built only within this assembly and
 * exposes its pointer as GcGiVariant*.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVariant")]
  sealed class Variant : RXObject
  {
    internal Variant(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcGiVariant* GetImpObj()
    {
      unsafe
      {
        return (GcGiVariant*)UnmanagedObject.ToPointer();
      }
    }
  }
}
