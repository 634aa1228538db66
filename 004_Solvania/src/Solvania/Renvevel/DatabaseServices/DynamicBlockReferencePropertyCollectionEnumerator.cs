/*
 * Walks a DynamicBlockReferencePropertyCollection by position, starting at -1, which is before the
 * first entry.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed partial class DynamicBlockReferencePropertyCollectionEnumerator : IEnumerator
	{
		protected internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection collection) : base()
		{
			this.m_col = collection;
			this.m_i = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool MoveNext()
		{
			this.m_i++;
			// With a Count of 2, successive calls give 0 and true, then 1 and true, then 2 and
			// false; m_i keeps rising on any further calls.
			return this.m_i < this.m_col.Count;
		}

		public void Reset()
		{
			this.m_i = -1;
		}

		public object Current
		{
			get
			{
				// Before the first MoveNext, or once past the end, this throws
				// InvalidOperationException; otherwise each read builds a new property object for
				// the current index.
				if (this.m_i >= 0)
				{
					int i = this.m_i;
					if (i < this.m_col.Count)
					{
						return new DynamicBlockReferenceProperty(this.m_col, i);
					}
				}
				throw new InvalidOperationException();
			}
		}

		private int m_i;

		private DynamicBlockReferencePropertyCollection m_col;
	}
}
