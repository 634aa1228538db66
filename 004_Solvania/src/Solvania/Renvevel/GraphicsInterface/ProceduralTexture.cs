using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  /// <summary>
  /// Non-sealed MaterialTexture wrapper for native procedural textures, extended by subclasses such
  /// as GenericTexture. GetImpObj casts the stored handle, and the protected internal constructor
  /// forwards the pointer and autoDelete flag.
  /// </summary>
  [Wrapper("AcGiProceduralTexture")]
  public class ProceduralTexture : MaterialTexture
  {
    internal unsafe GcGiProceduralTexture* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiProceduralTexture*) unmanagedObject.ToPointer();
    }

    protected internal ProceduralTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
