/*
 * Sealed wrapper for a native generic procedural texture. Set passes this texture's and another
 * texture's native pointers to the native set call, and the equality operators treat null
 * specially.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiGenericTexture")]
  public sealed class GenericTexture : ProceduralTexture, ICloneable
  {
    internal unsafe GcGiGenericTexture* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiGenericTexture*) unmanagedObject.ToPointer();
    }

    protected internal GenericTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void Set(GenericTexture value)
    {
      // This comparison uses the overloaded ==, which returns true when both sides are null, so a
      // null value throws ArgumentNullException.
      if ((GenericTexture) null == value)
        throw new ArgumentNullException();
      NativeMethods.GcGiGenericTexture_set(this.GetImpObj(), value.GetImpObj());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(GenericTexture a, GenericTexture b)
    {
      // Casting to object turns these null checks into reference comparisons instead of recursing
      // into this operator. Two nulls are equal and one null is not; otherwise Equals decides.
      if (null == (object) a)
        return null == (object) b;
      return a.Equals((object) b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(GenericTexture a, GenericTexture b)
    {
      bool result = !(a == b);
      return result;
    }

    public sealed override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }
}
