/*
 * Index-based enumerator over an UnderlayLayerCollection. The position starts at -1, and MoveNext
 * advances it and checks it against Count, which is re-read on each call. Current returns the
 * layer at that index and throws InvalidOperationException before the first MoveNext or after the
 * last layer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	internal class UnderlayLayerEnumerator : IEnumerator
	{
		private UnderlayLayerCollection m_col;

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
				throw new InvalidOperationException();
			}
		}

		public UnderlayLayerEnumerator(UnderlayLayerCollection col)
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
