/*
 * Wraps a native edge style. Create adopts an existing pointer, and Set copies another edge
 * style's values into this one through acgiAssignEdgeStyle.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiEdgeStyle")]
  sealed partial class EdgeStyle : RXObject, ICloneable
  {
    protected internal EdgeStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    static internal EdgeStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      return new EdgeStyle(unmanagedPointer, bAutoDelete);
    }

    unsafe internal GcGiEdgeStyle* GetImpObj()
    {
      unsafe
      {
        return (GcGiEdgeStyle*)UnmanagedObject.ToPointer();
      }
    }

    object ICloneable.Clone()
    {
      // The untyped ICloneable call forwards to the typed Clone.
      return Clone();
    }

    unsafe public void Set(EdgeStyle style)
    {
      // This object is the destination and style is the source; a null style throws when
      // style.GetImpObj() is called.
      GcDbMgdMethods.acgiAssignEdgeStyle(GetImpObj(), style.GetImpObj());
    }
  }
}
