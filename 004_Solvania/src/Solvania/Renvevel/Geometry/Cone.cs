/*
 * Wraps a native cone surface and forwards its queries to helpers on Module1, passing the cone's
 * native pointer and, for intersections, the line's native pointer. Each query has a convenience
 * overload that reads Tolerance.Global and calls the version taking a tolerance.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeCone")]
    public sealed unsafe partial class Cone : Surface
    {
        internal GcGeCone* GetImpObj()
        {
            return (GcGeCone*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native Cone::Cone 
        private Cone(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native Cone::Create 
        public static Cone Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a Cone from umnanaged pointer 
            return new Cone( unmanagedPointer, autoDelete );
        }

        /// <summary>
        /// The global tolerance is read at the moment of the call; pass a Tolerance to the other
        /// overload to control it.
        /// </summary>
        public Point3d[] IntersectWith(LinearEntity3d linearEntity)
        {
            Tolerance tolerance = Tolerance.Global;
            return IntersectWith(linearEntity, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsClosed()
        {
            Tolerance tolerance = Tolerance.Global;
            return IsClosed(tolerance);
        }

        /// <summary>
        /// Returns whatever point array the native helper produces for this cone and the given
        /// line.
        /// </summary>
        public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
        {
            return Module1.GeSurfaceIntersectLine(GetImpObj(), linearEntity.GetImpObj(), tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClosed(Tolerance tolerance)
        {
            return Module1.GeSurfaceClosed(GetImpObj(), tolerance);
        }
    }
}
