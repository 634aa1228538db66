/*
 * Supplies the cell-level helpers of a table: a collection of one cell's contents with its
 * enumerator, border accessors keyed by grid line type, and an iterator over every cell reference
 * in a range. The contents count comes from the native table for the cell at the range's top row
 * and left column, and it is fetched again on every access, so nothing is cached. Both enumerators
 * start before their first element and need a MoveNext before Current is valid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

using Solvania.Renvevel.Runtime;

using g = Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel;

namespace Solvania.Renvevel.DatabaseServices
{
	internal class CellContentsEnumerator:IEnumerator<CellContent>
	{
		private CellContentsCollection m_col;
		private int m_i;

		public CellContentsEnumerator(CellContentsCollection col)
		{
			m_i = -1;
			m_col = col;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			// Advances first and then compares with a freshly read Count, so with 2 contents
			// successive calls return true, true, false.
			int next;
			next = m_i + 1;
			m_i = next;
			return next < m_col.Count;
		}

		public virtual void Reset()
		{
			m_i = -1;
		}

		public virtual CellContent Current
		{
			get
			{
				int index = 0;
				// Before the first MoveNext, m_i is -1, which throws InvalidOperationException
				// instead of reading the collection.
				if (m_i >= 0)
				{
					index = m_i;
					if (index <= m_col.Count)
					{
						index = m_i;
						return m_col[index];
					}
				}
				throw new InvalidOperationException();
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseManaged();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void ReleaseManaged()
		{
			return;
		}
	}


	public sealed partial class CellContentsCollection:IEnumerable<CellContent>
	{
		/// <summary>
		/// The cell whose table and top-left position determine which native contents are counted.
		/// </summary>
		private Cell m_cell;

		internal CellContentsCollection(Cell cl)
		{
			m_cell = cl;
			return;
		}

		public IEnumerator<CellContent> GetEnumerator()
		{
			return new CellContentsEnumerator(this);
		}

		internal IEnumerator IEnumerableGetEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.IEnumerableGetEnumerator();
		}


		/// <summary>
		/// Gets the number of contents of the cell
		/// </summary>
		public unsafe int Count => NativeMethods.GcDbTable_getNumContents(m_cell.m_table.GetImpObj(), m_cell.mnTopRow, m_cell.mnLeftColumn);

		public CellContent this[int i]
		{
			get
			{
				// Valid indices run from 0 to Count - 1, so with 3 contents an index of 3 or -1
				// throws ArgumentOutOfRangeException; each read builds a new CellContent.
				if (i >= 0)
				{
					if (i < this.Count)
					{
						return new CellContent(m_cell, i);
					}
				}
				throw new ArgumentOutOfRangeException();
			}
		}
	}

	/// <summary>
	/// Names one border line of a cell range by pairing the range with a grid line type.
	/// </summary>
	public sealed class CellBorder
	{
		private CellRange m_cell;
		private GridLineType m_index;

		internal CellBorder(CellRange cell, GridLineType index)
		{
			m_index = index;
			m_cell = cell;
		}

		private GcDb.CellMargin mapGridToMargin(GridLineType index)
		{
			return (GcDb.CellMargin)index;
		}
	}

	/// <summary>
	/// Each property returns a new CellBorder on the same range, so two reads give distinct
	/// objects.
	/// </summary>
	public sealed class CellBorders
	{
		private CellRange m_cell;

		internal CellBorders(CellRange cell)
		{
			m_cell = cell;
		}


		public CellBorder Bottom
		{
			get
			{
				return new CellBorder(m_cell, GridLineType.HorizontalBottom);
			}
		}

		public CellBorder Horizontal
		{
			get
			{
				return new CellBorder(m_cell, GridLineType.HorizontalInside);
			}
		}

		public CellBorder Left
		{
			get
			{
				return new CellBorder(m_cell, GridLineType.VerticalLeft);
			}
		}

		public CellBorder Right
		{
			get
			{
				return new CellBorder(m_cell, GridLineType.VerticalRight);
			}
		}

		public CellBorder Top
		{
			get
			{
				return new CellBorder(m_cell, GridLineType.HorizontalTop);
			}
		}

		public CellBorder Vertical
		{
			get
			{
				return new CellBorder(m_cell, GridLineType.VerticalInside);
			}
		}
	}

	/// <summary>
	/// Identifies one content item by its cell and its position among that cell's contents.
	/// </summary>
	public class CellContent
	{
		private Cell m_cell;
		private int m_index;

		internal CellContent(Cell cell, int index)
		{
			m_cell = cell;
			m_index = index;
		}
	}

	internal class CellIterator:IEnumerator<CellReference>
	{
		/// <summary>
		/// True until the first MoveNext, which only checks that the starting cell lies inside the
		/// range instead of advancing.
		/// </summary>
		private bool m_atFirstPosition;
		private int i_row;
		private int i_col;
		private CellRange m_cellRange;

		internal CellIterator(CellRange cellRange)
		{
			m_atFirstPosition = false;
			m_cellRange = cellRange;
			// Overrides the false set above, leaving the iterator on the top-left cell until its
			// first MoveNext.
			this.InternalReset();
		}

		internal CellReference InternalGet()
		{
			int column = 0;

			column = i_col;
			if (column >= 0)
			{
				if (i_row >= 0)
				{
					CellReference reference;
					reference = new CellReference();
					reference.Column = column;
					reference.Row = i_row;
					return reference;
				}
			}
			throw new InvalidOperationException();
		}

		internal void InternalReset()
		{
			CellRange range;
			range = m_cellRange;
			i_row = range.mnTopRow;
			i_col = range.mnLeftColumn;
			m_atFirstPosition = true;
			return;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool TheRangeIsCell()
		{
			return m_cellRange as Cell != null;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			int rightColumn;
			int bottomRow;
			CellRange range;
			range = m_cellRange;
			bottomRow = range.mnBottomRow;
			rightColumn = range.mnRightColumn;
			if (!m_atFirstPosition)
			{
				// Stops after the bottom-right cell, or right after the first cell when the range
				// is a single cell.
				if ((i_row == bottomRow && i_col == rightColumn) || range.IsSingleCell)
					return false;
				// Row-major order: for rows 0..1 and columns 0..1 the cells come out as (0,0),
				// (0,1), (1,0), (1,1), and then MoveNext returns false.
				if (i_col < rightColumn)
				{
					i_col = i_col + 1;
				}
				else if (i_row < bottomRow)
				{
					i_row = i_row + 1;
					i_col = m_cellRange.mnLeftColumn;
				}
			}
			else
			{
				// A range whose top or left bound exceeds its bottom or right bound yields no
				// cells.
				if (i_row > bottomRow || i_col > rightColumn)
					return false;
				m_atFirstPosition = false;
			}
			return true;
		}

		public virtual void Reset()
		{
			this.InternalReset();
		}

		public virtual CellReference Current
		{
			get
			{
				return this.InternalGet();
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return this.InternalGet();
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			return;
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
