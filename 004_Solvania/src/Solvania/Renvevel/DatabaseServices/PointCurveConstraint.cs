/*
 * Wraps an unmanaged point-curve constraint as a GeometricalConstraint, adding only a typed
 * pointer accessor and the wrapping constructor.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using Solvania.Renvevel.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcPointCurveConstraint")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<global::Solvania.Renvevel.DatabaseServices.PointCurveConstraint>))]
  public class PointCurveConstraint : GeometricalConstraint
  {
    /// <summary>
    /// Reinterprets the UnmanagedObject address as a GcPointCurveConstraint pointer, with no check.
    /// </summary>
    internal unsafe GcPointCurveConstraint* GetImpObj() => (GcPointCurveConstraint*) UnmanagedObject.ToPointer();

    protected internal PointCurveConstraint(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      try
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      catch (System.Exception)
      {
        // When the wrapper does not own deletion, it disposes itself before rethrowing, because no
        // caller ever receives it.
        if (!autoDelete)
          Dispose(true);
        throw;
      }
    }
  }
}
