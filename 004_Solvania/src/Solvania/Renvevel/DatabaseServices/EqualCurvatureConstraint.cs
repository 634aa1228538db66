/*
 * Wraps a native equal-curvature geometrical constraint and recasts the stored pointer through
 * GetImpObj.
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
  [Wrapper("AcEqualCurvatureConstraint")]
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<EqualCurvatureConstraint>))]
  public class EqualCurvatureConstraint : GeometricalConstraint
  {
    internal unsafe GcEqualCurvatureConstraint* GetImpObj()
    {
      return (GcEqualCurvatureConstraint*) this.UnmanagedObject.ToPointer();
    }

    protected internal EqualCurvatureConstraint(
      nint unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      // flag is never set to true, so the finally block always runs Dispose(true) on the
      // half-built object before the NotImplementedYet exception leaves the constructor. A new
      // expression therefore never yields an instance, and callers must catch
      // Solvania.Renvevel.Runtime.Exception rather than expect a wrapper.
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
