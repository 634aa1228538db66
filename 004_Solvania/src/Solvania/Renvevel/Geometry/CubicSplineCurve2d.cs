using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeCubicSplineCurve2d")]
    public sealed unsafe partial class CubicSplineCurve2d : SplineEntity2d
    {
        /// <summary>
        /// Hides the accessor of SplineEntity2d with the cubic spline type.
        /// </summary>
        internal GcGeCubicSplineCurve2d* GetImpObj()
        {
            return (GcGeCubicSplineCurve2d*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native CubicSplineCurve2d::CubicSplineCurve2d 
        private CubicSplineCurve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native CubicSplineCurve2d::Create 
        public static CubicSplineCurve2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a CubicSplineCurve2d from umnanaged pointer 
            return new CubicSplineCurve2d(unmanagedPointer, autoDelete);
        }
    }
}
