/*
 * Wraps a native user parameter as a one-point block parameter. GetImpObj casts the inherited
 * handle to a typed pointer. The constructor disposes the base before throwing
 * ErrorStatus.NotImplementedYet, and the UserParamType getter throws the same status.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbBlockUserParameter")]
  public class BlockUserParameter : Block1PointParameter
  {
    internal unsafe GcDbBlockUserParameter* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbBlockUserParameter*)val.ToPointer();
    }

    protected internal BlockUserParameter(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool bSucceeded = false;
        try
        {
            // The base constructor has already run, so the finally block disposes it before this
            // exception leaves.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            if (!bSucceeded)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Get-only, typed as UserParameterType, and it throws when read.
    /// </summary>
    public UserParameterType UserParamType {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
