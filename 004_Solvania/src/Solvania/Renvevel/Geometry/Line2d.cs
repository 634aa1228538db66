/*
 * Wraps a native 2D line. The public static Create only calls the internal constructor, passing
 * the pointer and ownership flag through, so code outside the assembly can wrap an existing native
 * line.
 */
using Solvania.Renvevel.Internal;
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeLine2d")]
    public sealed class Line2d : LinearEntity2d
    {
        internal Line2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe GcGeLine2d* GetImpObj()
        {
            
            return (GcGeLine2d*)UnmanagedObject.ToPointer();
        }

        public static Line2d Create(IntPtr unmanagedPointer, bool autoDelete) { return new Line2d(unmanagedPointer, autoDelete); }
    }
}
