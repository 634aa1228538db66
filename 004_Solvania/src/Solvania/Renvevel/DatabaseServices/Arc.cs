/*
 * Wraps a native arc. Radius, thickness and the two angles go straight to and from the native
 * object, while total sweep and length are computed here from those native values.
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


	[Wrapper("AcDbArc")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Arc>))]
	public class Arc : Curve
	{
		protected internal Arc(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		internal unsafe GcDbArc* GetImpObj() => (GcDbArc*)UnmanagedObject.ToPointer();
		[UnitTypeAttribute(UnitType.AngleNotTransformed)]
		public unsafe double EndAngle { get => Module1.aenw(GetImpObj()); set => Module1.aenv(GetImpObj(), value); }
		/// <summary>
		/// Arc length is sweep times radius, built from three native reads. For example, a sweep of
		/// π at radius 2 gives about 6.283.
		/// </summary>
		[UnitTypeAttribute(UnitType.Distance)]
		public double Length { get => TotalAngle * Radius; }
		[UnitTypeAttribute(UnitType.Distance)]
		public unsafe double Radius { get => Module1.aens(GetImpObj()); set => Module1.aenr(GetImpObj(), value); }
		[UnitTypeAttribute(UnitType.AngleNotTransformed)]
		public unsafe double StartAngle { get => Module1.aenq(GetImpObj()); set => Module1.aenp(GetImpObj(), value); }
		[UnitTypeAttribute(UnitType.Distance)]
		public unsafe double Thickness { get => Module1.aeno(GetImpObj()); set => Module1.aenn(GetImpObj(), value); }
		[UnitTypeAttribute(UnitType.AngleNotTransformed)]
		public unsafe double TotalAngle 
		{
			// Sweep is end minus start, wrapped into 0 to 2π. For example, start 3π/2 and end π/2
			// give −π, and one pass of +2π yields π. Equal angles give 0, and a difference of
			// exactly 2π is kept rather than reduced to zero.
			get { var angle = Module1.aenw(GetImpObj()) - Module1.aenq(GetImpObj()); while (angle < 0.0) angle += Math.PI * 2; while (angle > Math.PI * 2) angle -= Math.PI * 2; return angle; }
		}
	}
}
