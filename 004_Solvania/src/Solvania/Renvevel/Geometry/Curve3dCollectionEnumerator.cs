/*
 * Enumerates a Curve3dCollection by position for IEnumerator consumers. The index starts at -1 and
 * Reset restores that. MoveNext steps the index forward and compares it with Count as read on each
 * call, so the size is not captured at construction.
 */
using System;
using System.Collections;


namespace Solvania.Renvevel.Geometry
{
    internal partial class Curve3dCollectionEnumerator : IEnumerator
    {
        Curve3dCollection m_col;
        int m_i;
        protected internal Curve3dCollectionEnumerator(Curve3dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }
        public virtual bool MoveNext()
        {
            // The first call moves to index 0. With Count 0 it returns false immediately; with
            // Count 2 it returns true twice and false on the third call.
            m_i++;
            return (m_i < m_col.Count);
        }
        public virtual void Reset()
        {
            m_i = -1;
        }

        /// <summary>
        /// Only the upper bound is checked; before the first MoveNext the indexer gets -1.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (m_i >= m_col.Count)
                    throw new InvalidOperationException();
                return m_col[m_i];
            }
        }
    }
}
