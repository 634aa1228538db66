/*
 * Wraps a native 2D-constraint callback pointer with optional ownership: the flag given at
 * construction decides whether disposal deletes the native object. Both callback methods throw
 * NotImplementedYet here, so a usable callback must override them.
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


	[Wrapper("AcDbAssoc2dConstraintCallback")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Assoc2dConstraintCallback>))]
	public partial class Assoc2dConstraintCallback : IDisposable
	{
		private unsafe GcDbAssoc2dConstraintCallback* m_pImpObj = null;
		/// <summary>
		/// True when this wrapper owns m_pImpObj and must delete it on disposal.
		/// Assoc2dConstraintGroup.GlobalCallback passes false.
		/// </summary>
		private bool m_bAutoDelete;
		internal unsafe GcDbAssoc2dConstraintCallback* GetImpObj() => m_pImpObj;
		public unsafe Assoc2dConstraintCallback(GcDbAssoc2dConstraintCallback* impObj, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
		{
			m_pImpObj = impObj;
			m_bAutoDelete = autoDelete;
		}
		[return: MarshalAs(UnmanagedType.I1)]
		public virtual bool CanBeRelaxed(ExplicitConstraint constraint)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		public virtual void ConstraintDeactivated(ExplicitConstraint constraint, [MarshalAs(UnmanagedType.I1)] bool deactivated)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		/// <summary>
		/// Only the explicit Dispose path releases anything; Dispose(false) does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing) { if (disposing) amhu(); }
		/// <summary>
		/// Deletes the native callback when this wrapper owns it; the pointer is dropped either way.
		/// </summary>
		private unsafe void amhu()
		{
			if (m_bAutoDelete && m_pImpObj != null)
				Module1.delete(m_pImpObj);
			// The pointer is cleared even when not owned, so GetImpObj returns null afterwards and
			// a repeated Dispose skips the delete.
			m_pImpObj = null;
		}
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
	}
}
