/*
 * Wraps a native angle constraint. The angle multiplier is read and set through static calls that
 * take no constraint, so it is not per instance. The sector type is read from the native object as
 * an enum.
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


	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AngularConstraint>))]
	[Wrapper("AcAngleConstraint")]
	public class AngularConstraint : ExplicitConstraint
	{
		/// <summary>
		/// Reinterprets the base wrapper's pointer as the angle-constraint type, so it is valid
		/// only while the wrapped object really is one.
		/// </summary>
		internal unsafe GcAngleConstraint* GetImpObj() => (GcAngleConstraint*)UnmanagedObject.ToPointer();
		protected internal AngularConstraint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		public static double AngleMultiplier() =>
			Module1.aenf();
		public static void SetAngleMultiplier(double multiplier) =>
			Module1.aene(multiplier);
		/// <summary>
		/// The native integer is cast straight to the enum, so a value outside 0 to 3 comes through
		/// as an unnamed member rather than an error.
		/// </summary>
		public unsafe AngularSectorType SectorType { get => (AngularSectorType)Module1.aend(GetImpObj()); }
		public enum AngularSectorType
		{
			ParallelAntiClockwise = 0,
			AntiParallelClockwise = 1,
			ParallelClockwise = 2,
			AntiParallelAntiClockwise = 3,
		}
	}
}
