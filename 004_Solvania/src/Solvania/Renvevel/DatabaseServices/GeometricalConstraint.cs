/*
 * Wraps a native geometric constraint. It reads the active, enabled, implied and internal flags
 * and the owning composite constraint straight from the native object, and it lists the constraint
 * kinds as a fixed enum.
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


	[Wrapper("AcGeomConstraint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<GeometricalConstraint>))]
	public class GeometricalConstraint : ConstraintGroupNode
	{
		internal unsafe GcGeomConstraint* GetImpObj() => (GcGeomConstraint*)UnmanagedObject.ToPointer();
		protected internal GeometricalConstraint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		/// <summary>
		/// Each flag is fetched from the native object on every read and crosses as a one-byte
		/// boolean; nothing is cached here.
		/// </summary>
		public unsafe bool IsActive { [return: MarshalAs(UnmanagedType.I1)] get => Module1.agmv(GetImpObj()); }
		public unsafe bool IsEnabled { [return: MarshalAs(UnmanagedType.I1)] get => Module1.agmu(GetImpObj()); }
		public unsafe bool IsImplied { [return: MarshalAs(UnmanagedType.I1)] get => Module1.agmt(GetImpObj()); }
		public unsafe bool IsInternal { [return: MarshalAs(UnmanagedType.I1)] get => Module1.agms(GetImpObj()); }
		public unsafe CompositeConstraint OwningCompositeConstraint
		{
			// Builds a new wrapper with autoDelete false on each read. The cast throws if the
			// created wrapper is not a CompositeConstraint.
			get { var pComposite = new IntPtr(Module1.agmr(GetImpObj())); return (CompositeConstraint)RXObject.Create(pComposite, false); }
		}
		/// <summary>
		/// Explicit values 0 to 13 fix each kind's integer. AutoConstrainEvaluationCallback uses
		/// this type for its priority arrays.
		/// </summary>
		public enum ConstraintType
		{
			Horizontal = 0,
			Vertical = 1,
			Parallel = 2,
			Perpendicular = 3,
			Normal = 4,
			Collinear = 5,
			Coincident = 6,
			Concentric = 7,
			Tangent = 8,
			EqualRadius = 9,
			EqualLength = 10,
			Symmetric = 11,
			Smooth = 12,
			Fix = 13,
		}
	}
}
