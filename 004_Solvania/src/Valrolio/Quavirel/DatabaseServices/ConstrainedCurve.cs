/*
 * Curve node in the constraint-geometry hierarchy, between ConstrainedGeometry and
 * ConstrainedLine, adding only a typed native-pointer accessor and a pass-through constructor.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcConstrainedCurve")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ConstrainedCurve>))]
	public class ConstrainedCurve : ConstrainedGeometry
	{
		internal unsafe GcConstrainedCurve* GetImpObj()
		{
			return (GcConstrainedCurve*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal ConstrainedCurve(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
