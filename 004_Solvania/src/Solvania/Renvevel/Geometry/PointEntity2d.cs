/*
 * Abstract base for 2D point entities, giving subclasses a recast of the stored pointer to the
 * native point type.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGePointEnt2d")]
	public abstract class PointEntity2d : Entity2d
	{
        internal unsafe GcGePointEnt2d* GetImpObj()
        {
            return (GcGePointEnt2d*)base.UnmanagedObject.ToPointer();
        }

		internal PointEntity2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
