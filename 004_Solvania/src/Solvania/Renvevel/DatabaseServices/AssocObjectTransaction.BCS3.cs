/*
 * Scopes the evaluation of one associative object and owns a list of native Record pointers that
 * it frees when disposed. The four constructors differ only in which kind of object they store as
 * the object being evaluated. Dispose() routes to Dispose(true), which frees and clears every
 * stored pointer in reverse order. It then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocObjectPointer")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocObjectTransaction>))]
	public class AssocObjectTransaction : global::System.IDisposable
	{
		/// <summary>
		/// Walks the list from the last index down to 0. A list of 3 visits i = 2, 1 and 0. An
		/// empty list gives Count - 1 = -1, so the loop is skipped. Removing from the end never
		/// shifts the indices still to be visited.
		/// </summary>
		private unsafe void CleanObjects()
		{
			if (this.m_IntPtrs.Count - 1 >= 0)
			{
				int i = this.m_IntPtrs.Count - 1;
				do
				{
					IntPtr intPtr = this.m_IntPtrs[i];
					Record* ptr = (Record*)intPtr.ToPointer();
					// Zero entries are skipped for destruction but are still removed from the list
					// below.
					if (ptr != null)
					{
						// DestroyRecord runs before delete, so the record is torn down while its
						// memory is still valid. The pointer and 112UL are then passed to
						// Runtime.delete.
						global::Runtime.DestroyRecord(ptr);
						global::Runtime.delete((void*)ptr, 112UL);
					}
					// Each entry is removed whether or not it was freed, so the list ends empty. A
					// second Dispose then finds nothing to free.
					this.m_IntPtrs.RemoveAt(i);
					i--;
				}
				while (i >= 0);
			}
		}

		public AssocObjectTransaction(AssocAction actionBeingEvaluated)
		{
			this.m_ObjectBeingEvaluated = actionBeingEvaluated;
		}

		public AssocObjectTransaction(AssocActionBody actionBodyBeingEvaluated)
		{
			this.m_ObjectBeingEvaluated = actionBodyBeingEvaluated;
		}

		public AssocObjectTransaction(AssocDependency dependencyBeingEvaluated)
		{
			this.m_ObjectBeingEvaluated = dependencyBeingEvaluated;
		}

		public AssocObjectTransaction(AssocDependencyBody dependencyBodyBeingEvaluated)
		{
			this.m_ObjectBeingEvaluated = dependencyBodyBeingEvaluated;
		}

		/// <summary>
		/// Pointers are freed only when disposing is true; a false argument leaves the list
		/// untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.CleanObjects();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Typed as DBObject so that any of the four constructor argument types can be stored in
		/// the same field.
		/// </summary>
		private global::Solvania.Renvevel.DatabaseServices.DBObject m_ObjectBeingEvaluated;

		private List<IntPtr> m_IntPtrs = new List<IntPtr>();
	}
}
