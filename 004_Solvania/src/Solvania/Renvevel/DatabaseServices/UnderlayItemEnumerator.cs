/*
 * Index-based enumerator over an UnderlayItemCollection. The position starts at -1, and MoveNext
 * advances it and compares it against a Count read on each call. Current fetches by index and
 * throws InvalidOperationException before the first MoveNext or past the end.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	internal class UnderlayItemEnumerator : IEnumerator
	{
		private UnderlayItemCollection m_col;

		private int m_i;

		public virtual object Current
		{
			get
			{
				if (m_i >= 0)
				{
					int num = m_i;
					if (num < m_col.Count)
					{
						return m_col[num];
					}
				}
				throw new System.InvalidOperationException();
			}
		}

		public UnderlayItemEnumerator(UnderlayItemCollection col)
		{
			m_col = col;
			m_i = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			m_i++;
			return (byte)((m_i < m_col.Count) ? 1u : 0u) != 0;
		}

		public virtual void Reset()
		{
			m_i = -1;
		}
	}
}
