/*
 * Walks an IntegerCollection by index, starting before the first element at -1.
 */
using System.Collections;


namespace Solvania.Renvevel.Geometry
{
	public sealed class IntegerCollectionEnumerator : IEnumerator
	{
		private IntegerCollection m_col;
		private int m_i;

		public IntegerCollectionEnumerator(IntegerCollection col)
		{
			m_col = col;
			m_i = -1;
		}

		public bool MoveNext()
		{
			m_i++;
			return m_i < m_col.Count;
		}

		public void Reset()
		{
			m_i = -1;
		}

		/// <summary>
		/// Reads the indexer with no check of its own. The object form boxes the same int.
		/// </summary>
		public int Current => m_col[m_i];

        object IEnumerator.Current => m_col[m_i];
    }
}
