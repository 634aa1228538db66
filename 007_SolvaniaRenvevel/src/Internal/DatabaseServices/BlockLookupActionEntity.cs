/*
 * Wraps a native lookup action entity over the handle held by BlockActionEntity. GetImpObj exposes
 * that handle as a typed pointer, and the constructor disposes the base and then throws
 * ErrorStatus.NotImplementedYet.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbBlockLookupActionEntity")]
  public class BlockLookupActionEntity : BlockActionEntity
  {
    internal unsafe GcDbBlockLookupGctionEntity* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbBlockLookupGctionEntity*)val.ToPointer();
    }

    protected internal BlockLookupActionEntity(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool bSucceeded = false;
        try
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            // Because bSucceeded is never set to true, the base is disposed before the exception
            // propagates to the caller.
            if (!bSucceeded)
                base.Dispose(true);
        }
    }
  }
}
