/*
 * Abstract managed base for association action bodies backed by a native object. Subclasses must
 * implement only EvaluateOverride. The four filer hooks return ErrorStatus.NotImplementedYet as a
 * status. The other Override hooks and currentEvaluationCallback throw Runtime.Exception with that
 * status. ValueParam bundles an expression, an evaluator id and a ResultBuffer. GetValueParam and
 * SetValueParam forward to their longer overloads with 0 as the final argument.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbAssocActionBody")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocActionBody>))]
	public abstract partial class AssocActionBody : DBObject
	{
		/// <summary>
		/// A mutable struct, so assigning it or receiving it from GetValueParam yields a copy.
		/// Changing a copy's properties has no effect elsewhere until it is passed back, for
		/// example to SetValueParam.
		/// </summary>
		public struct ValueParam
		{
			/// <summary>
			/// Stores the three arguments as given, without validation; null strings or a null
			/// buffer are kept.
			/// </summary>
			public ValueParam(string expression, string evaluatorId, ResultBuffer value)
			{
				this.m_expression = expression;
				this.m_evaluatorId = evaluatorId;
				this.m_value = value;
			}
			public ResultBuffer Value
			{
				get
				{
					return this.m_value;
				}
				set
				{
					this.m_value = value;
				}
			}
			public string EvaluatorId
			{
				get
				{
					return this.m_evaluatorId;
				}
				set
				{
					this.m_evaluatorId = value;
				}
			}
			public string Expression
			{
				get
				{
					return this.m_expression;
				}
				set
				{
					this.m_expression = value;
				}
			}
			private ResultBuffer m_value;
			private string m_evaluatorId;
			private string m_expression;
		}
		/// <summary>
		/// Not virtual, and every call throws, so no caller can obtain an evaluation callback
		/// through this method.
		/// </summary>
		public AssocEvaluationCallback currentEvaluationCallback()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// The only abstract member, so a concrete subclass compiles once this is supplied, even if
		/// it overrides none of the throwing hooks.
		/// </summary>
		public abstract void EvaluateOverride();
		/// <summary>
		/// Unlike the dependency hooks, the filer hooks report failure through the return value
		/// instead of throwing. Callers that ignore the status will not notice that nothing was
		/// read or written.
		/// </summary>
		public virtual ErrorStatus DwgInFields(DwgFiler filer)
		{
			return ErrorStatus.NotImplementedYet;
		}
		public virtual ErrorStatus DwgOutFields(DwgFiler filer)
		{
			return ErrorStatus.NotImplementedYet;
		}
		public virtual ErrorStatus DxfInFields(DxfFiler filer)
		{
			return ErrorStatus.NotImplementedYet;
		}
		public virtual ErrorStatus DxfOutFields(DxfFiler filer)
		{
			return ErrorStatus.NotImplementedYet;
		}
		/// <summary>
		/// Not virtual, so subclasses cannot override it; both dependency queries always throw.
		/// </summary>
		public ObjectIdCollection GetDependenciesOverride(bool readDependenciesWanted, bool writeDependenciesWanted)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public ObjectIdCollection GetDependentObjectsOverride(bool readDependenciesWanted, bool writeDependenciesWanted)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// The virtual hooks from here on throw by default. A subclass must override any hook that
		/// is actually invoked on it, or that call fails with NotImplementedYet.
		/// </summary>
		public virtual void RemoveAllDependenciesOverride(bool alsoEraseThem)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool IsOwnedDependencyOverride(AssocDependency dependency)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool IsExternalDependencyOverride(AssocDependency dependency)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool HasDependencyCachedValueOverride(AssocDependency dependency)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool IsRelevantDependencyChangeOverride(AssocDependency dependency)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// The two equality-style hooks take both dependencies but, by default, inspect neither
		/// before throwing.
		/// </summary>
		public virtual bool AreDependenciesOnTheSameThingOverride(AssocDependency dependency1, AssocDependency dependency2)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool AreDependenciesEqualOverride(AssocDependency dependency1, AssocDependency dependency2)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool EvaluateDependencyOverride(AssocDependency dependency)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void DependentObjectClonedOverride(AssocDependency pDependency, DBObject dbObj, DBObject dbNewObj)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// The deep-clone hooks share the same IdMapping and throw by default like the others.
		/// </summary>
		public virtual void AddMoreObjectsToDeepCloneOverride(IdMapping idMap, ObjectIdCollection additionalObjectsToClone)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void PostProcessAfterDeepCloneOverride(IdMapping idMap)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void PostProcessAfterDeepCloneCancelOverride(IdMapping idMap)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void OwnedDependencyStatusChangedOverride(AssocDependency ownedDependency, AssocStatus previousStatus)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool IsEqualToOverride(AssocAction otherAction)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// Takes the priority by ref, so an override is expected to write its result into the
		/// argument rather than return it.
		/// </summary>
		public virtual void EvaluationPriorityOverride(ref AssocEvaluationPriority priority)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void GetDependentActionsToEvaluateOverride(ActionsToEvaluateCallback actionsToEvaluateCallback)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void TransformActionByOverride(Matrix3d transform)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void DragStatusOverride(DragStatus status)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// Convenience overload that passes 0 as the final argument of the two-argument
		/// GetValueParam.
		/// </summary>
		public AssocActionBody.ValueParam GetValueParam(string paramName)
		{
			return this.GetValueParam(paramName, 0);
		}
		/// <summary>
		/// Returns whatever string the four-argument overload returns, with 0 supplied as its last
		/// argument.
		/// </summary>
		public string SetValueParam(string paramName, AssocActionBody.ValueParam param, bool silentMode)
		{
			return this.SetValueParam(paramName, param, silentMode, 0);
		}
		/// <summary>
		/// Reinterprets the inherited UnmanagedObject as the native action-body pointer without
		/// checks.
		/// </summary>
		internal unsafe GcDbAssocActionBody* GetImpObj()
		{
			return (GcDbAssocActionBody*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		/// <summary>
		/// Passes the native pointer and the ownership flag unchanged to DBObject.
		/// </summary>
		protected internal AssocActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
