/*
 * Radius or diameter constraint wrapper deriving from ExplicitConstraint. ConstrType reads the
 * native kind through GetImpObj and casts it to RadDiaConstrType. The enum therefore has to follow
 * the native numbering.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcRadiusDiameterConstraint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<RadiusDiameterConstraint>))]
	public class RadiusDiameterConstraint : ExplicitConstraint
	{
		/// <summary>
		/// Implicitly numbered CircleRadius = 0 through MajorRadius = 3. The native integer is cast
		/// directly onto these values.
		/// </summary>
		public enum RadDiaConstrType
		{
			CircleRadius,
			CircleDiameter,
			MinorRadius,
			MajorRadius
		}
		internal unsafe GcRadiusDiameterConstraint* GetImpObj()
		{
			return (GcRadiusDiameterConstraint*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal RadiusDiameterConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
		/// <summary>
		/// Read-only. Each read calls native code, and a number outside 0..3 would still cast to an
		/// unnamed enum value.
		/// </summary>
		public unsafe RadiusDiameterConstraint.RadDiaConstrType ConstrType
		{
			get
			{
				return (RadiusDiameterConstraint.RadDiaConstrType)NativeMethods.RadiusDiameterConstraint_ConstrType(this.GetImpObj());
			}
		}
	}
}
