/*
 * Wraps the native AbstractViewPE object behind RXObject, reads its held pointer as
 * GcAbstractViewPE*, and offers shorter ZoomExtents overloads that fill in default arguments
 * before reaching the two-argument form.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcAbstractViewPE")]
  partial class AbstractViewPE : RXObject
  {
    internal RXObject m_pViewport;
    internal unsafe GcAbstractViewPE* GetImpObj()
    {
      unsafe
      {
        return (GcAbstractViewPE*)UnmanagedObject.ToPointer();
      }
    }

    internal AbstractViewPE(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    unsafe static public
    RXClass GetClass()
    {
      // The class descriptor pointer comes from the native side and is wrapped with autoDelete set
      // to false.
      IntPtr value = new IntPtr((void*)GcDbMgdMethods.acdbAbstractViewPE_desc());
      return new RXClass(value, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool ZoomExtents(BoundBlock3d pExtents)
    {
      // Forwards the given extents with 1.02 as the second argument.
      return ZoomExtents(pExtents, 1.02);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool ZoomExtents()
    {
      // Trace: ZoomExtents() calls ZoomExtents(null), which calls ZoomExtents(null, 1.02).
      return ZoomExtents(null);
    }

  }
}
