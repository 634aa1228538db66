/*
 * Wraps a native display style and copies style data between wrappers through
 * acgiAssignDisplayStyle. Clone makes a new wrapper and assigns this style into it, while Set
 * assigns another style into this one. In both cases the first argument is the destination and the
 * second is the source.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiDisplayStyle")]
  sealed partial class DisplayStyle : RXObject, ICloneable
  {
    protected internal DisplayStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    unsafe public DisplayStyle Clone()
    {
      // The new wrapper must already hold a native object, because the assign writes through
      // displayStyle's pointer.
      DisplayStyle displayStyle = new DisplayStyle();
      // The destination is the clone and the source is this style.
      GcDbMgdMethods.acgiAssignDisplayStyle(displayStyle.GetImpObj(), GetImpObj());
      return displayStyle;
    }

    object ICloneable.Clone()
    {
      return Clone();
    }

    internal DisplayStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      return new DisplayStyle(unmanagedPointer, bAutoDelete);
    }

    internal unsafe GcGiDisplayStyle* GetImpObj()
    {
      unsafe
      {
        return (GcGiDisplayStyle*)UnmanagedObject.ToPointer();
      }
    }

    unsafe public void Set(DisplayStyle style)
    {
      // This style is overwritten with the values of style. A null style throws as soon as
      // style.GetImpObj() is called.
      GcDbMgdMethods.acgiAssignDisplayStyle(GetImpObj(), style.GetImpObj());
    }

  }
}
