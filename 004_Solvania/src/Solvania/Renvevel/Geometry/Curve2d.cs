/*
 * Abstract base for wrapped native 2D curves. GetImpObj casts the unmanaged pointer to the native
 * curve type. Create hands a raw native curve pointer to the two-argument Create and casts the
 * result to Curve2d.
 */
using Solvania.Renvevel.DatabaseServices;
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeCurve2d")]
    public abstract class Curve2d : Entity2d
    {
        internal unsafe GcGeCurve2d* GetImpObj()
        {
            
            return (GcGeCurve2d*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// private protected lets only subclasses in this assembly call the constructor.
        /// </summary>
        private protected Curve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// A wrapper that does not own the native curve.
        /// </summary>
        internal static unsafe Curve2d Create(GcGeCurve2d* unmanagedPointer)
        {
            return (Curve2d)Create((IntPtr)unmanagedPointer, false);
        }

    }
}
