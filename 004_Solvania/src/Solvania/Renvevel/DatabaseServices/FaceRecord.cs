/*
 * Wraps a native face record that derives from Vertex rather than directly from Entity.
 * Construction forwards the pointer and autoDelete flag, and GetImpObj recasts the stored pointer.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDbFaceRecord")]
  public class FaceRecord : Vertex
  {
    internal unsafe GcDbFaceRecord* GetImpObj()
    {
      return (GcDbFaceRecord*) this.UnmanagedObject.ToPointer();
    }

    protected internal FaceRecord(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
