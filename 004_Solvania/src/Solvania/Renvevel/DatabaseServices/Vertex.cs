/*
 * Wraps a native vertex entity as an Entity subclass and is the base of FaceRecord. Construction
 * forwards the pointer and autoDelete flag unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDbVertex")]
  public class Vertex : Entity
  {
    protected internal Vertex(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe GcDbVertex* GetImpObj()
    {
      return (GcDbVertex*) this.UnmanagedObject.ToPointer();
    }
  }
}
