using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiFill")]
  public class Fill : RXObject
  {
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
