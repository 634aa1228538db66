/*
 * Walks a HyperLinkCollection by index, the standard non-generic way.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    internal class HyperLinkEnumerator : IEnumerator
    {
        private HyperLinkCollection m_col;
        private int m_i;

        public HyperLinkEnumerator(HyperLinkCollection col)
        {
            m_col = col;
            // Starts before the first item, so the first MoveNext moves to index 0.
            m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext() { return (++m_i < m_col.Count); }
        public virtual void Reset() { m_i = -1; }
        public virtual object Current
        {
            get
            {
                // Valid only after a MoveNext that returned true. Before the first MoveNext or
                // past the last item, this throws InvalidOperationException.
                if ((m_i >= 0) && m_i < m_col.Count)
                    return m_col[m_i];
                else
                    throw new InvalidOperationException();
            }
        }
    }
}
