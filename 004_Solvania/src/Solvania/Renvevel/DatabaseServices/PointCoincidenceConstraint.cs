/*
 * Wraps an unmanaged point coincidence constraint as a GeometricalConstraint, adding only a typed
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
  [Wrapper("AcPointCoincidenceConstraint")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<global::Solvania.Renvevel.DatabaseServices.PointCoincidenceConstraint>))]
  public class PointCoincidenceConstraint : GeometricalConstraint
  {
    /// <summary>
    /// Reinterprets the UnmanagedObject address as a GcPointCoincidenceConstraint pointer, with no
    /// check.
    /// </summary>
    internal unsafe GcPointCoincidenceConstraint* GetImpObj() => (GcPointCoincidenceConstraint*) UnmanagedObject.ToPointer();

    protected internal PointCoincidenceConstraint(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      try
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      catch (System.Exception)
      {
        // A non-owning wrapper is disposed before rethrowing, because the half-built instance
        // never reaches a caller.
        if (!autoDelete)
          Dispose(true);
        throw;
      }
    }
  }
}
