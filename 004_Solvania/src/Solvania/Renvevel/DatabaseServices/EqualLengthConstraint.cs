/*
 * Wraps a native equal-length geometrical constraint; GetImpObj turns the stored unmanaged pointer
 * into the native constraint type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Colors;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcEqualLengthConstraint")]
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<EqualLengthConstraint>))]
  public class EqualLengthConstraint : GeometricalConstraint
  {
    internal unsafe GcEqualLengthConstraint* GetImpObj()
    {
      return (GcEqualLengthConstraint*) this.UnmanagedObject.ToPointer();
    }

    protected internal EqualLengthConstraint(
      nint unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      // Since flag is left false, the finally block calls Dispose(true) on every path, just before
      // the NotImplementedYet runtime exception propagates. Construction therefore always fails,
      // after the base has already received the pointer.
      bool flag = false;
      try
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }
  }
}
