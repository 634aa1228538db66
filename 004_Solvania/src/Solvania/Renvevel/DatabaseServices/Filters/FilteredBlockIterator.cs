/*
 * Wraps a native filtered block iterator that only internal code can construct. Its
 * DeleteUnmanagedObject releases the native object through Module1.DbDeleteIterator instead of a
 * plain delete, and works on the typed pointer from GetImpObj.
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
  [Wrapper("AcDbFilteredBlockIterator")]
  public sealed class FilteredBlockIterator : DisposableWrapper
  {
    internal FilteredBlockIterator(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcDbFilteredBlockIterator* GetImpObj()
    {
      return (GcDbFilteredBlockIterator*) this.UnmanagedObject.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.DbDeleteIterator(GetImpObj());
    }
  }
}
