/*
 * Internal FieldResult that forwards results to a native field result through NativeMethods,
 * passing the typed pointer from GetImpObj.
 */
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  internal class FieldResultImp : FieldResult
  {
    public unsafe GcFdFieldResult* GetImpObj()
    {
      return (GcFdFieldResult*) this.UnmanagedObject.ToPointer();
    }

    internal FieldResultImp(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public override unsafe void SetFieldValue(object pValue)
    {
      NativeMethods.GcFdFieldResult_setFieldValue(this.GetImpObj(), pValue);
    }

    public override unsafe void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage)
    {
      // The status enum is passed as its int value together with the numeric code and the message,
      // so the native call receives all three at once.
      NativeMethods.GcFdFieldResult_setEvaluationStatus(this.GetImpObj(), (int)errorStatus, errorCode, errorMessage);
    }
  }
}
