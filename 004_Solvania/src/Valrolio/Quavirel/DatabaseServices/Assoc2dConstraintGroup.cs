/*
 * Wraps a native constraint-group object and forwards each status query, node lookup, regeneration
 * and degree-of-freedom request to a NativeMethods function. GetImpObj recovers the native pointer
 * from UnmanagedObject. Geometry and constraint arguments are turned into their own native
 * pointers first. Integer status results are cast straight onto SolutionStatusType.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Assoc2dConstraintGroup>))]
	[Wrapper("AcDbAssoc2dConstraintGroup")]
	public class Assoc2dConstraintGroup : AssocAction
	{
		/// <summary>
		/// Numbered from WellDefined = 0 up to RejectedByClient = 6, because the native integer is
		/// cast directly. Reordering or inserting members would change how native results are read.
		/// </summary>
		public enum SolutionStatusType
		{
			WellDefined = 0,
			UnderConstrained,
			OverConstrained,
			Inconsistent,
			NotEvaluated,
			NotAvailable,
			RejectedByClient
		}
		/// <summary>
		/// Reinterprets UnmanagedObject as the native group pointer without checking it, so it is
		/// only meaningful while the wrapper still holds a live object.
		/// </summary>
		internal unsafe GcDbAssoc2dConstraintGroup* GetImpObj()
		{
			return (GcDbAssoc2dConstraintGroup*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal Assoc2dConstraintGroup(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
		public unsafe Assoc2dConstraintGroup.SolutionStatusType ConstraintStatus(GeometricalConstraint constraint)
		{
			GcGeomConstraint* impObj = default(GcGeomConstraint*);
			// A null constraint is not rejected; it reaches the native call as a null pointer.
			if (constraint != null)
			{
				impObj = constraint.GetImpObj();
			}
			return (Assoc2dConstraintGroup.SolutionStatusType)NativeMethods.Assoc2dConstraintGroup_ConstraintStatus(this.GetImpObj(), impObj);
		}
		public unsafe Assoc2dConstraintGroup.SolutionStatusType GeometryStatus(ConstrainedGeometry consGeom)
		{
			GcConstrainedGeometry* impObj = default(GcConstrainedGeometry*);
			// As with ConstraintStatus, a null geometry is forwarded as a null pointer rather than
			// raising an exception.
			if (consGeom != null)
			{
				impObj = consGeom.GetImpObj();
			}
			return (Assoc2dConstraintGroup.SolutionStatusType)NativeMethods.Assoc2dConstraintGroup_GeometryStatus(this.GetImpObj(), impObj);
		}
		public unsafe Assoc2dConstraintGroup.SolutionStatusType SolutionStatus(bool alsoCheckForConstraints)
		{
			return (Assoc2dConstraintGroup.SolutionStatusType)NativeMethods.Assoc2dConstraintGroup_SolutionStatus(this.GetImpObj(), alsoCheckForConstraints);
		}
		/// <summary>
		/// The returned pointer is wrapped with autoDelete false, so the wrapper does not delete
		/// the node. The explicit cast requires RXObject.Create to yield a ConstraintGroupNode.
		/// </summary>
		public unsafe ConstraintGroupNode GetGroupNode(uint nodeId)
		{
			IntPtr unmanagedObjPtr = new IntPtr((void*)NativeMethods.Assoc2dConstraintGroup_GetGroupNode(this.GetImpObj(), nodeId));
			return (ConstraintGroupNode)RXObject.Create(unmanagedObjPtr, false);
		}
		public unsafe void RegenDimensionSystem()
		{
			NativeMethods.Assoc2dConstraintGroup_RegenDimensionSystem(this.GetImpObj());
		}
		/// <summary>
		/// Static, so no group instance is needed. Each call builds a new wrapper over the same
		/// global native callback, with autoDelete false.
		/// </summary>
		public static unsafe Assoc2dConstraintCallback GlobalCallback()
		{
			return new Assoc2dConstraintCallback(NativeMethods.Assoc2dConstraintGroup_GlobalCallback(), false);
		}
		public unsafe int GetDOF
		{
			get
			{
				return NativeMethods.Assoc2dConstraintGroup_GetDOF(this.GetImpObj());
			}
		}
	}
}
