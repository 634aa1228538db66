/*
 * Wraps native index update data. The constructor always passes autoDelete false to the base, and
 * DeleteUnmanagedObject frees the typed pointer with Module1.delete.
 */
using System;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices.Filters

{
  [Wrapper("AcDbIndexUpdateData")]
  public sealed class IndexUpdateData : DisposableWrapper
  {
    internal IndexUpdateData(nint unmanagedPointer)
      : base(unmanagedPointer, false)
    {
    }

    internal unsafe GcDbIndexUpdateData* GetImpObj()
    {
      return (GcDbIndexUpdateData*) this.UnmanagedObject.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.delete(this.GetImpObj());
    }
  }
}
