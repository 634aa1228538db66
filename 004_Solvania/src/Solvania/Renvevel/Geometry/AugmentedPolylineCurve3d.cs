using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeAugPolyline3d")]
    public sealed unsafe partial class AugmentedPolylineCurve3d : PolylineCurve3d
    {
        /// <summary>
        /// Reinterprets the handle as the augmented polyline; it hides the accessor of the base
        /// class.
        /// </summary>
        internal GcGeAugPolyline3d* GetImpObj()
        {
            return (GcGeAugPolyline3d*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native AugPolyline3d::AugPolyline3d
        protected AugmentedPolylineCurve3d(IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native AugPolyline3d::Create 
        public static AugmentedPolylineCurve3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a AugPolyline3d from umnanaged pointer 
            return new AugmentedPolylineCurve3d(unmanagedPointer, autoDelete);
        }
    }
}
