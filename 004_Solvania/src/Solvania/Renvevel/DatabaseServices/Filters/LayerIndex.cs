/*
 * Wraps a native layer index as an Index subclass. Its GetImpObj hides the base method of the same
 * name and recasts the same pointer as the layer index type.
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
  [Wrapper("AcDbLayerIndex")]
  public class LayerIndex : Index
  {
    internal unsafe GcDbLayerIndex* GetImpObj()
    {
      return (GcDbLayerIndex*) this.UnmanagedObject.ToPointer();
    }

    protected internal LayerIndex(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
