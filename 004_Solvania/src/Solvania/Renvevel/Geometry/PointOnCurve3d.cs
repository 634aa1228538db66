/*
 * Wraps a native point on a curve and exposes the curve it lies on, its parameter, and a
 * singularity test that defaults to Tolerance.Global.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGePointOnCurve3d")]
   public sealed partial class PointOnCurve3d : PointEntity3d
   {
      #region Constructors
      internal unsafe PointOnCurve3d(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
      {
      }

      public static PointOnCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
      {
         // autoDelete is passed through unchanged; the Curve3d queries that create these points
         // pass true.
         return new PointOnCurve3d(unmanagedPointer, autoDelete);
      }
      #endregion
      #region Internal Operators and Properties
      internal unsafe GcGePointOnCurve3d* GetImpObj()
      {
         return (GcGePointOnCurve3d*)this.UnmanagedObject.ToPointer();
      }
      #endregion
      #region Public Methods

      public bool IsSingular()
      {
         Tolerance tol = Tolerance.Global;
         return IsSingular(tol);
      }


      /// <summary>
      /// Singular where the curve's first derivative vanishes at this point.
      /// </summary>
      public unsafe bool IsSingular(Tolerance tol)
      {
         return Module1.GePointOnCurve3dIsSingular(GetImpObj(), tol);
      }

      #endregion // Public Methods

      #region Public Properties

      public unsafe Curve3d Curve
      {
         get
         {
            // Curve3d.Create wraps the native curve without ownership, so that curve stays owned
            // on the native side rather than by the returned wrapper.
            return Curve3d.Create(Module1.aklh(GetImpObj()));
         }
      }

      public unsafe double Parameter
      {
         get
         {
            // The parameter is read from the native object on each access and is not cached here.
            return Module1.aklf(GetImpObj());
         }
      }

      #endregion // Public Properties
   }
}
