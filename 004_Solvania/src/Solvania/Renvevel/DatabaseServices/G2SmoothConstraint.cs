/*
 * Wraps a native G2 smooth constraint, which derives from CompositeConstraint rather than
 * GeometricalConstraint; GetImpObj recasts the stored pointer.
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
  [Wrapper("AcG2SmoothConstraint")]
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<G2SmoothConstraint>))]
  public class G2SmoothConstraint : CompositeConstraint
  {
    internal unsafe GcG2SmoothConstraint* GetImpObj()
    {
      return (GcG2SmoothConstraint*) this.UnmanagedObject.ToPointer();
    }

    protected internal G2SmoothConstraint(
      nint unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      // flag stays false, so the finally block always disposes the object that CompositeConstraint
      // just set up. It then lets the NotImplementedYet runtime exception propagate, and
      // construction never succeeds.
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
