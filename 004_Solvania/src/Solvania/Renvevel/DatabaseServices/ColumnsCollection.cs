namespace Solvania.Renvevel.DatabaseServices
{
#pragma warning disable 1591
	#region ColumnsCollection Enumerator
	/// <summary>
	/// Yields a fresh Column per index, reading Count on every step so it tracks the table's
	/// current column count.
	/// </summary>
	internal class ColumnsEnumerator : System.Collections.Generic.IEnumerator<Solvania.Renvevel.DatabaseServices.Column>
	{
		ColumnsCollection m_col;
		int m_i;

		public ColumnsEnumerator(ColumnsCollection col)
		{
			m_col = col;
			// Starts before the first column, so Current is invalid until MoveNext has returned
			// true.
			m_i = -1;
		}

		#region IEnumerator<Column> Members

		public bool MoveNext()
		{
			m_i++;
			// With zero columns the first call returns false; the index keeps climbing on further
			// calls.
			return (m_i < m_col.Count);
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

		public Solvania.Renvevel.DatabaseServices.Column Current
		{
			get
			{
				// Throws ArgumentOutOfRangeException when read before MoveNext or after the end,
				// through the indexer's range check.
				return m_col[m_i];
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
	/// Columns collection of table
	/// </summary>
	public sealed partial class ColumnsCollection : System.Collections.Generic.IEnumerable<Solvania.Renvevel.DatabaseServices.Column>
	{
		Table m_table;

		internal ColumnsCollection(Solvania.Renvevel.DatabaseServices.Table table)
		{
			m_table = table;
		}

		#region IEnumerable<Column> Members

		/// <summary>
		/// Returns a typed System.Collections.Generic.IEnumerator<Column> for this instance
		/// </summary>
		/// <returns> System.Collections.Generic.IEnumerator<Column> </returns>
		public System.Collections.Generic.IEnumerator<Solvania.Renvevel.DatabaseServices.Column> GetEnumerator()
		{
			return new Solvania.Renvevel.DatabaseServices.ColumnsEnumerator(this);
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
		/// Gets the number of columns of the table, as the engine reports it now
		/// </summary>
		public unsafe int Count => NativeMethods.GcDbTable_numColumns(m_table.GetImpObj());

		/// <summary>
		/// Gets a Column object for a given index
		/// </summary>
		public Solvania.Renvevel.DatabaseServices.Column this[int i]
		{
			get 
			{
				// Valid indexes run from 0 to Count minus 1; each read builds a new Column bound
				// to the table and index.
				if (i >= 0 && i < Count)
					return new Column(m_table, i);

				throw new System.ArgumentOutOfRangeException();
			}
		}
	}
}
