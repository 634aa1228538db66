using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeCompositeCurve2d")]
    public sealed unsafe partial class CompositeCurve2d : Curve2d
    {
        internal GcGeCompositeCurve2d* GetImpObj()
        {
            return (GcGeCompositeCurve2d*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native CompositeCurve2d::CompositeCurve2d 
        protected internal CompositeCurve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native CompositeCurve2d::Create 
        public static CompositeCurve2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a CompositeCurve2d from umnanaged pointer 
            return new CompositeCurve2d(unmanagedPointer, autoDelete);
        }
    }
}
