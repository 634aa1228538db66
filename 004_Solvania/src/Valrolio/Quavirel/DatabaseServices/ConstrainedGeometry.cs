/*
 * Geometry node under ConstraintGroupNode. Its GetImpObj pointer is what
 * Assoc2dConstraintGroup.GeometryStatus passes to native code for a non-null argument.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcConstrainedGeometry")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ConstrainedGeometry>))]
	public class ConstrainedGeometry : ConstraintGroupNode
	{
		internal unsafe GcConstrainedGeometry* GetImpObj()
		{
			return (GcConstrainedGeometry*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal ConstrainedGeometry(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
