/*
 * Wraps a native 2D constraint group and queries it for solution status of the whole group, one
 * constraint or one geometry, for a node by id, and for degrees of freedom. Returned nodes and the
 * global callback are wrapped with autoDelete false.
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


	[Wrapper("AcDbAssoc2dConstraintGroup")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Assoc2dConstraintGroup>))]
	public class Assoc2dConstraintGroup : AssocAction
	{
		internal unsafe GcDbAssoc2dConstraintGroup* GetImpObj() => (GcDbAssoc2dConstraintGroup*)UnmanagedObject.ToPointer();
		protected internal Assoc2dConstraintGroup(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		public unsafe SolutionStatusType ConstraintStatus(GeometricalConstraint constraint)
		{
			GcGeomConstraint* pConstraint = null;
			// A null constraint is not rejected here; it reaches the native query as a null
			// pointer. GeometryStatus treats a null geometry the same way.
			if ((constraint != null))
			    pConstraint = (GcGeomConstraint*)(constraint.UnmanagedObject.ToPointer());
			return (SolutionStatusType)Module1.aepz(GetImpObj(), pConstraint);
		}
		public unsafe SolutionStatusType GeometryStatus(ConstrainedGeometry consGeom)
		{
			GcConstrainedGeometry* pGeometry = null;
			if ((consGeom != null))
			    pGeometry = (GcConstrainedGeometry*)(consGeom.UnmanagedObject.ToPointer());
			return (SolutionStatusType)Module1.aepy(GetImpObj(), pGeometry);
		}
		public unsafe SolutionStatusType SolutionStatus([MarshalAs(UnmanagedType.I1)] bool alsoCheckForConstraints) =>
			(SolutionStatusType)Module1.aepx(GetImpObj(), alsoCheckForConstraints);
		public unsafe ConstraintGroupNode GetGroupNode(uint nodeId)
		{
			// The node is wrapped with autoDelete false. The cast throws InvalidCastException if
			// the created wrapper is not a ConstraintGroupNode.
			var pNode = new IntPtr(Module1.aepu(GetImpObj(), nodeId)); return (ConstraintGroupNode)RXObject.Create(pNode, false);
		}
		/// <summary>
		/// Builds a new wrapper on every call without ownership, so disposing it never deletes the
		/// native callback.
		/// </summary>
		public static unsafe Assoc2dConstraintCallback GlobalCallback() =>
			new Assoc2dConstraintCallback(Module1.aepo(), false);
		public unsafe void RegenDimensionSystem() =>
			Module1.aeph(GetImpObj());
		public unsafe int GetDOF { get => Module1.aepd(GetImpObj()); }
		/// <summary>
		/// Named values are the integers the three status methods cast from, so their numbers must
		/// not change.
		/// </summary>
		public enum SolutionStatusType
		{
			WellDefined = 0,
			UnderConstrained = 1,
			OverConstrained = 2,
			Inconsistent = 3,
			NotEvaluated = 4,
			NotAvailable = 5,
			RejectedByClient = 6,
		}
	}
}
