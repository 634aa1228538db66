/*
 * Distance constraint wrapper deriving from ExplicitConstraint, with a direction enum and a typed
 * native-pointer accessor.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDistanceConstraint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<DistanceConstraint>))]
	public class DistanceConstraint : ExplicitConstraint
	{
		/// <summary>
		/// Values run from NotDirected = 0 to ParallelToLine = 3.
		/// </summary>
		public enum DistanceDirectionType
		{
			NotDirected = 0,
			FixedDirection,
			PerpendicularToLine,
			ParallelToLine
		}
		internal unsafe GcDistanceConstraint* GetImpObj()
		{
			return (GcDistanceConstraint*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal DistanceConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
