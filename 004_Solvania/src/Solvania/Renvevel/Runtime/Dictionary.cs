using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
  /// <summary>
  /// Managed wrapper of a native dictionary that keeps runtime objects under names.
  /// </summary>
  [Wrapper("AcRxDictionary")]
  public class Dictionary : RXObject
  {
    protected internal Dictionary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcRxDictionary* GetImpObj()
    {
      return (GcRxDictionary*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Null when nothing is kept under the key; the wrapper does not own the object.
    /// </summary>
    public unsafe RXObject At(string key)
    {
      return RXObject.Create(new IntPtr(Module1.RxDictionaryAt(GetImpObj(), key)), false);
    }
  }
}
