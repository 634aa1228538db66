/*
 * Surface subclass wrapping a plane surface. The constructor forwards the pointer and autoDelete
 * unchanged, and GetImpObj reinterprets the pointer as GcDbPlaneSurface*.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPlaneSurface")]
	public class PlaneSurface : Surface
	{
		internal unsafe GcDbPlaneSurface* GetImpObj()
		{
			return (GcDbPlaneSurface*)base.UnmanagedObject.ToPointer();
		}

		protected internal PlaneSurface(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
