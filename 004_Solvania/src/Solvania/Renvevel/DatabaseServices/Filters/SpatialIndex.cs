/*
 * Wraps a native spatial index as an Index subclass; it adds only a constructor that forwards the
 * pointer and autoDelete flag.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices.Filters

{
  [Wrapper("AcDbSpatialIndex")]
  public class SpatialIndex : Index
  {
    protected internal SpatialIndex(
      nint unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
