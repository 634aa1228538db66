/*
 * Wraps a native lookup parameter as a one-point block parameter. GetImpObj casts the inherited
 * handle to a typed pointer, and the constructor disposes the base before throwing
 * ErrorStatus.NotImplementedYet, so no instance is returned.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbBlockLookupParameter")]
  public class BlockLookupParameter : Block1PointParameter
  {
    internal unsafe GcDbBlockLookupParameter* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbBlockLookupParameter*)val.ToPointer();
    }

    protected internal BlockLookupParameter(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool bSucceeded = false;
        try
        {
            // The throw comes after the base constructor has run, and the finally block below
            // disposes that base first.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            if (!bSucceeded)
                base.Dispose(true);
        }
    }
  }
}
