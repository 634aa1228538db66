using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiFill")]
  public class Fill : RXObject
  {
    protected internal Fill(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// For the fills that build their own native object.
    /// </summary>
    protected Fill()
      : base(IntPtr.Zero, false)
    {
    }

    /// <summary>
    /// Reinterprets the wrapped native pointer as a fill; valid only while the wrapper holds its
    /// unmanaged object.
    /// </summary>
    internal unsafe GcGiFill* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiFill*) unmanagedObject.ToPointer();
    }
  }
}
