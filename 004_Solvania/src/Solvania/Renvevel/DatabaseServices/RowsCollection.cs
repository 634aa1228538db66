namespace Solvania.Renvevel.DatabaseServices
{
#pragma warning disable 1591
	#region RowsCollection Enumerator
	/// <summary>
	/// Yields a fresh Row per index, reading Count on every step so it tracks the table's current
	/// row count.
	/// </summary>
	internal class RowsEnumerator : System.Collections.Generic.IEnumerator<Solvania.Renvevel.DatabaseServices.Row>
	{
		RowsCollection m_row;
		int m_i;

		public RowsEnumerator(RowsCollection col)
		{
			m_row = col;
			// Starts before the first row, so Current is invalid until MoveNext has returned true.
			m_i = -1;
		}

		#region IEnumerator<Row> Members

		public bool MoveNext()
		{
			m_i++;
			// With zero rows the first call returns false; the index keeps climbing on further
			// calls.
			return (m_i < m_row.Count);
		}

		public void Reset()
		{
			m_i = -1;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return Current;
			}
		}

		public Solvania.Renvevel.DatabaseServices.Row Current
		{
			get
			{
				// Throws ArgumentOutOfRangeException when read before MoveNext or after the end,
				// through the indexer's range check.
				return m_row[m_i];
			}
		}

		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion
#pragma warning restore 1591

	/// <summary>
	/// Rows collection of table
	/// </summary>
	public sealed partial class RowsCollection : System.Collections.Generic.IEnumerable<Solvania.Renvevel.DatabaseServices.Row>
	{
		Table m_table;

		internal RowsCollection(Solvania.Renvevel.DatabaseServices.Table table)
		{
			m_table = table;
		}

		#region IEnumerable<Row> Members

		/// <summary>
		/// Returns a typed System.Collections.Generic.IEnumerator<Row> for this instance
		/// </summary>
		/// <returns> System.Collections.Generic.IEnumerator<Row> </returns>
		public System.Collections.Generic.IEnumerator<Solvania.Renvevel.DatabaseServices.Row> GetEnumerator()
		{
			return new Solvania.Renvevel.DatabaseServices.RowsEnumerator(this);
		}

		internal System.Collections.IEnumerator IEnumerableGetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return (System.Collections.IEnumerator)this.IEnumerableGetEnumerator();
		}
		#endregion

		/// <summary>
		/// Gets the number of rows of the table, as the engine reports it now
		/// </summary>
		public unsafe int Count => NativeMethods.GcDbTable_numRows(m_table.GetImpObj());

		/// <summary>
		/// Gets a Row object for a given index
		/// </summary>
		public Solvania.Renvevel.DatabaseServices.Row this[int i]
		{
			get 
			{
				// Valid indexes run from 0 to Count minus 1; each read builds a new Row bound to
				// the table and index.
				if (i >= 0 && i < Count)
					return new Row(m_table, i);

				throw new System.ArgumentOutOfRangeException();	
			}
		}
	}
}
