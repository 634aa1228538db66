using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	/// <summary>
	/// Wrapper over a native 3d position point, created only from a native pointer.
	/// </summary>
	[Wrapper("AcGePosition3d")]
	public sealed class Position3d : PointEntity3d
	{
		internal unsafe GcGePosition3d* GetImpObj()
		{
			return (GcGePosition3d*)base.UnmanagedObject.ToPointer();
		}

		private Position3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static Position3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new Position3d(unmanagedPointer, autoDelete);
		}
	}
}
