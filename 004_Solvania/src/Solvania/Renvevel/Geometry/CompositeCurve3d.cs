using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeCompositeCurve3d")]
    public sealed unsafe partial class CompositeCurve3d : Curve3d
    {
        internal GcGeCompositeCurve3d* GetImpObj()
        {
            return (GcGeCompositeCurve3d*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native CompositeCurve3d::CompositeCurve3d 
        private CompositeCurve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native CompositeCurve3d::Create 
        public static CompositeCurve3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a CompositeCurve3d from umnanaged pointer 
            return new CompositeCurve3d(unmanagedPointer, autoDelete);
        }
    }
}
