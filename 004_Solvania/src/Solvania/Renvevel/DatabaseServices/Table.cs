/*
 * Wraps a native table entity as a block reference. Its cells, columns and rows are exposed
 * through objects that are created on first use and then cached, and its non-generic enumeration
 * walks the cells through an iterator obtained from the engine.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Solvania.Renvevel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
#pragma warning disable 1591
	/// <summary>Represents a Table entity.</summary>
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Table>))]
	[Wrapper("AcDbTable")]
	public partial class Table : BlockReference, IEnumerable
	{
		private CellRange m_cells;
		private ColumnsCollection m_columns;
		private RowsCollection m_rows;

		protected internal Table(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcDbTable* GetImpObj()
		{
			return (GcDbTable*)this.UnmanagedObject.ToPointer();
		}



		public CellRange Cells
		{
			get
			{
				// Built on the first read from the counts at that moment and reused afterwards, so
				// its bounds stay fixed; 4 rows and 3 columns give (0,0) to (3,2).
				if (null == m_cells)
					m_cells = CellRange.Create(this, 0, 0, this.Rows.Count - 1, this.Columns.Count - 1);
				return m_cells;
			}
		}

		public ColumnsCollection Columns
		{
			get
			{
				if (null == m_columns)
					m_columns = new ColumnsCollection(this);
				return m_columns;
			}
		}

		public RowsCollection Rows
		{
			get
			{
				if (null == m_rows)
					m_rows = new RowsCollection(this);
				return m_rows;
			}
		}


		/// <summary>
		/// Walks the table's cells through the engine's table iterator, which the enumerator owns.
		/// </summary>
		internal unsafe TableEnumerator IEnumerable_GetEnumerator()
		{
			// Each call asks the engine for a fresh iterator, so separate enumerations do not
			// share a position.
			return new TableEnumerator(new IntPtr(NativeMethods.GcDbTable_getIterator(this.GetImpObj())), true, this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.IEnumerable_GetEnumerator();
		}
	}
#pragma warning restore 1591
}
