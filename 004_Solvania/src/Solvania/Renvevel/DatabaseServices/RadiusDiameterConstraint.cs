/*
 * Wraps a native radius or diameter constraint and reports which measure it fixes: circle radius,
 * circle diameter, minor radius or major radius. The value is read from the native object as an
 * integer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[Wrapper("AcRadiusDiameterConstraint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<RadiusDiameterConstraint>))]
	public class RadiusDiameterConstraint : ExplicitConstraint
	{
		internal unsafe GcRadiusDiameterConstraint* GetImpObj() => (GcRadiusDiameterConstraint*)UnmanagedObject.ToPointer();
		protected internal RadiusDiameterConstraint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		/// <summary>
		/// The native integer is cast directly, so a value outside 0 to 3 gives an unnamed enum
		/// value instead of an error.
		/// </summary>
		public unsafe RadDiaConstrType ConstrType { get => (RadDiaConstrType)Module1.aifl(GetImpObj()); }
		public enum RadDiaConstrType
		{
			CircleRadius = 0,
			CircleDiameter = 1,
			MinorRadius = 2,
			MajorRadius = 3,
		}
	}
}
