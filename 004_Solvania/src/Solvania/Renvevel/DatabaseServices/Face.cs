/*
 * Wraps a native face entity as an Entity subclass. The constructor forwards the pointer and
 * autoDelete flag to Entity, and GetImpObj recasts the stored pointer as the native face type.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDbFace")]
  public class Face : Entity
  {
    internal unsafe GcDbFace* GetImpObj()
    {
      return (GcDbFace*) this.UnmanagedObject.ToPointer();
    }

    protected internal Face(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
