/*
 * Holds a raw native auto-constrain callback pointer and an ownership flag, both set only by the
 * constructor. Dispose(true) calls ReleaseImpObj, which is declared in another part of this
 * partial class. The query members all throw NotImplementedYet.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AutoConstrainEvaluationCallback>))]
	[Wrapper("AcAutoConstrainEvaluationCallback")]
	public partial class AutoConstrainEvaluationCallback : IDisposable
	{
		internal unsafe GcAutoConstrainEvaluationCallback* GetImpObj()
		{
			return this.m_pImpObj;
		}
		/// <summary>
		/// Fields are first reset to null and false, then overwritten with the arguments, so the
		/// final state is exactly the pointer and flag passed in.
		/// </summary>
		protected internal unsafe AutoConstrainEvaluationCallback(GcAutoConstrainEvaluationCallback* impObj, bool autoDelete)
		{
			this.m_pImpObj = (GcAutoConstrainEvaluationCallback*)0;
			this.m_bAutoDelete = false;
			this.m_pImpObj = impObj;
			this.m_bAutoDelete = autoDelete;
		}
		/// <summary>
		/// Takes the array by ref, though it throws before assigning or reading it.
		/// </summary>
		public int GetTotalConstraints(ref GeometricalConstraint[] constraints)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual GeometricalConstraint.ConstraintType[] GetAutoConstrainPriority()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual int GetConstraintPriorityOverride(GeometricalConstraint.ConstraintType type, ConstrainedGeometry[] geometries)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual bool IsEvaluationCancelled
		{
			get
			{
				throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// Releases the native object only when disposing is true. A false call does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseImpObj();
			}
		}
		/// <summary>
		/// Suppresses finalization after release, so disposing twice depends on how ReleaseImpObj
		/// handles the second call.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// m_bAutoDelete records whether this wrapper owns the pointer. ReleaseImpObj is the member
		/// placed to act on it.
		/// </summary>
		private unsafe GcAutoConstrainEvaluationCallback* m_pImpObj;
		private bool m_bAutoDelete;
	}
}
