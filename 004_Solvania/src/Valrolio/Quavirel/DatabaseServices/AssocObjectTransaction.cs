/*
 * Holds a DBObject under evaluation together with a list of native pointers, and frees those
 * pointers when disposed. Each of the four constructors takes a different kind of evaluated object
 * and stores it in the same field. Dispose walks the pointer list from the end, frees each
 * non-null entry through two native calls and empties the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[Wrapper("AcDbAssocObjectPointer")]
[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocObjectTransaction, GcDbMgd]], GcDbMgd")]
public class AssocObjectTransaction : IDisposable
{
	/// <summary>
	/// This list holds raw native pointers. Only ReleaseNativeObjects reads and clears it.
	/// </summary>
	private List<IntPtr> m_IntPtrs = new List<IntPtr>();

	/// <summary>
	/// Typed as DBObject, so each of the four constructor argument types is accepted through
	/// implicit conversion into this one field.
	/// </summary>
	private DBObject m_ObjectBeingEvaluated;

	public AssocObjectTransaction(AssocAction actionBeingEvaluated)
	{
		m_ObjectBeingEvaluated = actionBeingEvaluated;
	}

	public AssocObjectTransaction(AssocActionBody actionBodyBeingEvaluated)
	{
		m_ObjectBeingEvaluated = actionBodyBeingEvaluated;
	}

	public AssocObjectTransaction(AssocDependency dependencyBeingEvaluated)
	{
		m_ObjectBeingEvaluated = dependencyBeingEvaluated;
	}

	public AssocObjectTransaction(AssocDependencyBody dependencyBodyBeingEvaluated)
	{
		m_ObjectBeingEvaluated = dependencyBodyBeingEvaluated;
	}

	/// <summary>
	/// Handles the list from the last index down to 0. For example, with three entries it handles
	/// indexes 2, 1 and 0, and each RemoveAt drops the current tail so no later element shifts.
	/// </summary>
	private unsafe void ReleaseNativeObjects()
	{
		int num = m_IntPtrs.Count - 1;
		// If the list is empty, num is -1 and this guard skips the do-while, which would otherwise
		// run once with an invalid index.
		if (num >= 0)
		{
			do
			{
				IntPtr intPtr = m_IntPtrs[num];
				yk* ptr = (yk*)((void*)intPtr);
				// A zero entry is not passed to either native call, but it is still removed from
				// the list below.
				if (ptr != null)
				{
					Module1.ugh(ptr);
					Module1.delete(ptr, 112uL);
				}
				// The entry is removed even when it was null, so the list is always empty after
				// the loop.
				m_IntPtrs.RemoveAt(num);
				num--;
			}
			while (num >= 0);
		}
	}

	/// <summary>
	/// When disposing is false, nothing happens, and the native pointers are left untouched.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseNativeObjects();
		}
	}

	/// <summary>
	/// After the first call the list is empty, so a second Dispose finds nothing to free.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
