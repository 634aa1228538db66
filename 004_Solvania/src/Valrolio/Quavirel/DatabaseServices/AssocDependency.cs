/*
 * Base wrapper for native association dependencies. GetImpObj reinterprets UnmanagedObject as a
 * dependency pointer for subclasses and callers, and CurrentEvaluationCallback always throws.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbAssocDependency")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocDependency>))]
	public class AssocDependency : DBObject
	{
		/// <summary>
		/// Read-only, and every read throws NotImplementedYet.
		/// </summary>
		public AssocEvaluationCallback CurrentEvaluationCallback
		{
			get
			{
				throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// Unchecked reinterpretation of UnmanagedObject; AssocActionBody hooks receive
		/// AssocDependency instances built on it.
		/// </summary>
		internal unsafe GcDbAssocDependency* GetImpObj()
		{
			return (GcDbAssocDependency*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal AssocDependency(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
