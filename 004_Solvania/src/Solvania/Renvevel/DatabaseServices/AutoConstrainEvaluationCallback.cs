/*
 * Wraps a native auto-constrain evaluation callback with optional ownership, deleting it on
 * disposal only when the constructor's flag says so. Every query here throws NotImplementedYet.
 * The virtual ones must be overridden before the callback is usable, while GetTotalConstraints is
 * not virtual.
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


	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AutoConstrainEvaluationCallback>))]
	[Wrapper("AcAutoConstrainEvaluationCallback")]
	public partial class AutoConstrainEvaluationCallback : IDisposable
	{
		private unsafe GcAutoConstrainEvaluationCallback* m_pImpObj = null;
		private bool m_bAutoDelete;
		internal unsafe GcAutoConstrainEvaluationCallback* GetImpObj() => m_pImpObj;
		/// <summary>
		/// Protected internal, so only this assembly or a subclass can create one. The flag decides
		/// whether disposal deletes impObj.
		/// </summary>
		protected internal unsafe AutoConstrainEvaluationCallback(GcAutoConstrainEvaluationCallback* impObj, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
		{
			m_pImpObj = impObj;
			m_bAutoDelete = autoDelete;
		}
		/// <summary>
		/// Takes the array by ref, yet every call throws before touching it.
		/// </summary>
		public int GetTotalConstraints(ref GeometricalConstraint[] constraints)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		public virtual GeometricalConstraint.ConstraintType[] GetAutoConstrainPriority()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		public virtual int GetConstraintPriorityOverride(GeometricalConstraint.ConstraintType type, ConstrainedGeometry[] geometries)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		public virtual bool IsEvaluationCancelled
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// Only the explicit Dispose path releases the native object; Dispose(false) leaves it
		/// alone.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing) { if (disposing) amja(); }
		/// <summary>
		/// Deletes the native callback when this wrapper owns it; the pointer is dropped either way.
		/// </summary>
		private unsafe void amja()
		{
			if (m_bAutoDelete && m_pImpObj != null)
				Module1.delete(m_pImpObj);
			// Nulled even when not owned, so a later Dispose skips the delete and GetImpObj
			// returns null.
			m_pImpObj = null;
		}
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
	}
}
