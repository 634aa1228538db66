/*
 * Managed wrapper for a native 3D polyline curve that may be extended, but its private protected
 * constructor allows subclassing only within this assembly, as AugmentedPolylineCurve3d does.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGePolyline3d")]
    public unsafe partial class PolylineCurve3d : SplineEntity3d
    {
        internal GcGePolyline3d* GetImpObj()
        {
            return (GcGePolyline3d*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Derived wrappers pass their pointer through here; the Create factory below always
        /// produces a plain PolylineCurve3d.
        /// </summary>
        private protected PolylineCurve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native PolylineCurve3d::Create 
        public static PolylineCurve3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a PolylineCurve3d from umnanaged pointer 
            return new PolylineCurve3d(unmanagedPointer, autoDelete);
        }
    }
}
