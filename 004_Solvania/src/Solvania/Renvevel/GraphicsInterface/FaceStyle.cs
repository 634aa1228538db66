/*
 * Wraps a native face style and copies style data through acgiAssignFaceStyle. Clone builds a new
 * wrapper and assigns this style into it, and Set assigns another style into this one. Create
 * adopts an existing pointer.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiFaceStyle")]
  sealed partial class FaceStyle : RXObject, ICloneable
  {
    protected internal FaceStyle(IntPtr unmanagedPointer,[MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    unsafe public FaceStyle Clone()
    {
      // The new wrapper must already hold a native object for the assign to write into.
      FaceStyle faceStyle = new FaceStyle();
      // The destination is the clone and the source is this face style.
      GcDbMgdMethods.acgiAssignFaceStyle(faceStyle.GetImpObj(), GetImpObj());
      return faceStyle;
    }

    static internal FaceStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      return new FaceStyle(unmanagedPointer, bAutoDelete);
    }

    unsafe internal GcGiFaceStyle* GetImpObj()
    {
      unsafe
      {
        return (GcGiFaceStyle*)UnmanagedObject.ToPointer();
      }
    }

    object ICloneable.Clone()
    {
      return Clone();
    }

    unsafe public void Set(FaceStyle value)
    {
      // This style is overwritten with the values of value; a null argument throws when
      // value.GetImpObj() is called.
      GcDbMgdMethods.acgiAssignFaceStyle(GetImpObj(), value.GetImpObj());
    }
  }
}
