/*
 * Wraps a native 2D point-on-curve object. Curve and Parameter query the native object on every
 * read, with Curve's result passed through Curve2d.Create. Neither value is stored in this class.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGePointOnCurve2d")]
    public sealed unsafe class PointOnCurve2d : PointEntity2d
    {
        internal unsafe GcGePointOnCurve2d* GetImpObj()
        {
            return (GcGePointOnCurve2d*)base.UnmanagedObject.ToPointer();
        }

        protected internal PointOnCurve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary>
        /// Create Managed PointOnCurve2d Wrapper From Existing Native UnmanagedPointer.
        /// </summary>
        public static PointOnCurve2d Create(IntPtr unmanagedPointer, bool autoDelete) =>
            new PointOnCurve2d(unmanagedPointer, autoDelete);

        public unsafe Curve2d Curve
        {
            get
            {
                return Curve2d.Create(Module1.akla(GetImpObj()));
            }
        }

        /// <summary>
        /// Declared without a setter, so from managed code the parameter can only be read.
        /// </summary>
        public unsafe double Parameter => Module1.akkz(this.GetImpObj());
    }
}
