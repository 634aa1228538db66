/*
 * Enumerates a collection reached through a raw pointer, keeping a cursor index that starts at -1.
 * An optional managed object can be held alongside the pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	internal sealed partial class ObjectIdEnumerator : IEnumerator
	{
		private unsafe NativeBlock031* m_col;

		private int m_i;

		/// <summary>
		/// A reference stored here keeps that managed object reachable by the garbage collector for
		/// as long as the enumerator lives.
		/// </summary>
		private object m_mgdCol;

		public unsafe ObjectIdEnumerator(IntPtr col)
		{
			m_col = (NativeBlock031*)col.ToPointer();
			m_i = -1;
		}

		public unsafe ObjectIdEnumerator(IntPtr col, object mgdCol)
		{
			m_col = (NativeBlock031*)col.ToPointer();
			m_i = -1;
			m_mgdCol = mgdCol;
		}

		/// <summary>
		/// Puts the cursor back to -1, the same start state the constructors set.
		/// </summary>
		public void Reset()
		{
			m_i = -1;
		}
	}
}
