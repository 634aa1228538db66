/*
 * Steps through a Point2dCollection by index. It starts before the first element and checks the
 * index against the live Count on every move and read.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
    public sealed class Point2dCollectionEnumerator : IEnumerator
    {
        public Point2dCollectionEnumerator(Point2dCollection col)
        {
            m_col = col;
            // An index of -1 means MoveNext must be called once before Current points at element
            // 0.
            m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            m_i++;
            // The index keeps increasing past the end, so every later call also returns false.
            return (m_i < m_col.Count);
        }

        public void Reset()
        {
            m_i = -1;
        }

        public Point2d Current
        {
            get
            {
                int i = m_i;
                // Throws once the index reaches Count, which is also what happens after MoveNext
                // has returned false.
                if (i >= m_col.Count)
                    throw new InvalidOperationException();
                return m_col[i];
            }
        }

        object IEnumerator.Current
        {
            get
            {
                int i = m_i;
                if (i >= m_col.Count)
                    throw new InvalidOperationException();
                return m_col[i];
            }
        }

        private Point2dCollection m_col;
        private int m_i;
    }
}
