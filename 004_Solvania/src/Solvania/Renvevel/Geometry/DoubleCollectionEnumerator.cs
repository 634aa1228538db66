/*
 * Walks a DoubleCollection by index, with the cursor at -1 until the first MoveNext.
 */
using System.Collections;


namespace Solvania.Renvevel.Geometry
{
	public sealed class DoubleCollectionEnumerator : IEnumerator
	{
		DoubleCollection m_col;
		int m_i;

		public bool MoveNext()
		{
			m_i++;
			return m_i < m_col.Count;
		}

		public void Reset()
		{
			m_i = -1;
		}

		public DoubleCollectionEnumerator(DoubleCollection col)
		{
			m_col = col;
			m_i = -1;
		}

		/// <summary>
		/// Reads the indexer directly. The object form returns the same element, boxed.
		/// </summary>
		public double Current => m_col[m_i];

        object IEnumerator.Current => m_col[m_i];
    }
}
