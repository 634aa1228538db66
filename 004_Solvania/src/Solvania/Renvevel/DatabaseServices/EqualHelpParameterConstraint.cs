/*
 * Wraps a native equal-help-parameter geometrical constraint. Its constructor forwards the pointer
 * and autoDelete flag unchanged to GeometricalConstraint, and GetImpObj recasts the stored pointer
 * as the native constraint type on each call.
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
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<EqualHelpParameterConstraint>))]
  [Wrapper("AcEqualHelpParameterConstraint")]
  public class EqualHelpParameterConstraint : GeometricalConstraint
  {
    internal unsafe GcEqualHelpParameterConstraint* GetImpObj()
    {
      return (GcEqualHelpParameterConstraint*) this.UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Unlike the other equal-constraint wrappers here, this constructor completes and keeps the
    /// pointer, with nothing thrown.
    /// </summary>
    protected internal EqualHelpParameterConstraint(
      nint unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
