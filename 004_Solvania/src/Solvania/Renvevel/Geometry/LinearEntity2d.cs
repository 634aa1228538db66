/*
 * Abstract base for wrapped native linear 2D entities. It sits between Curve2d and Line2d.
 * GetImpObj casts the unmanaged pointer to the native type.
 */
using Solvania.Renvevel.Internal;
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeLinearEnt2d")]
    public abstract class LinearEntity2d : Curve2d
    {
        internal unsafe GcGeLinearEnt2d* GetImpObj()
        {
            
            return (GcGeLinearEnt2d*)UnmanagedObject.ToPointer();
        }
        private protected LinearEntity2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
