/*
 * Abstract base for 2D spline wrappers, answering continuity-at-knot queries through a helper on
 * Module1 with either an explicit tolerance or the global one.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeSplineEnt2d")]
    public abstract unsafe partial class SplineEntity2d : Curve2d
    {
        private protected SplineEntity2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// Reads Tolerance.Global at call time and forwards to the overload below with the same
        /// knot index.
        /// </summary>
        public int GetContinuityAtKnot(int index)
        {
            Tolerance tolerance = Tolerance.Global;
            return GetContinuityAtKnot(index, tolerance);
        }

        internal GcGeSplineEnt2d* GetImpObj()
        {
            return (GcGeSplineEnt2d*)UnmanagedObject.ToPointer();
        }

        public int GetContinuityAtKnot(int index, Tolerance tolerance)
        {
            return Module1.GeSplineContinuityAtKnot(GetImpObj(), index, tolerance);
        }
    }
}
