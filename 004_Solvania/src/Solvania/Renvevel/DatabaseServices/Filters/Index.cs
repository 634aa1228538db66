/*
 * Defines Index, the abstract wrapper over a native index database object, and ImpIndex. Because
 * Index is abstract, ImpIndex is the concrete internal subclass that can actually be instantiated
 * around such a pointer. Both forward the pointer and autoDelete flag unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices.Filters

{
  [Wrapper("AcDbIndex")]
  public abstract class Index : DBObject
  {
    internal unsafe GcDbIndex* GetImpObj()
    {
      return (GcDbIndex*) this.UnmanagedObject.ToPointer();
    }

    protected internal Index(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  internal class ImpIndex : Index
  {
    internal ImpIndex(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
