/*
 * Three-point angle constraint wrapper deriving from AngularConstraint. It supplies only an
 * unchecked cast to its native pointer type and a pass-through constructor.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ThreePointAngleConstraint>))]
	[Wrapper("Ac3PointAngleConstraint")]
	public class ThreePointAngleConstraint : AngularConstraint
	{
		internal unsafe Gc3PointAngleConstraint* GetImpObj()
		{
			return (Gc3PointAngleConstraint*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal ThreePointAngleConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
