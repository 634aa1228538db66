using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Solvania.Renvevel.DatabaseServices;
using Xunit;

namespace Security.Tests.Database.Tables
{
    /// <summary>A table as the engine hands it over: rows and columns, its cells walked by the engine's iterator.</summary>
    public class TableTests
    {
        public TableTests()
        {
            Layer.Start();
        }

        /// <summary>
        /// The table is built only from engine state: its class name and its row and column counts.
        /// </summary>
        private static unsafe Table NewTable(int rows, int columns)
        {
            void* p = Module1.@new(8);
            EngineState.Set(p, "isA", "AcDbTable");
            EngineState.Set(p, "numRows", rows);
            EngineState.Set(p, "numColumns", columns);
            return new Table((IntPtr)p, false);
        }

        [Fact]
        public void RowsColumnsAndCellsSpanTheTable()
        {
            Table table = NewTable(3, 4);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(4, table.Columns.Count);
            // Rows hands back the same collection instance on each read.
            Assert.Same(table.Rows, table.Rows);

            CellRange cells = table.Cells;
            // The full range runs from 0 to count − 1 on each axis: 3 × 4 gives bottom row 2 and
            // right column 3.
            Assert.Equal(new[] { 0, 0, 2, 3 }, new[] { cells.TopRow, cells.LeftColumn, cells.BottomRow, cells.RightColumn });
            Row row = table.Rows[1];
            // A row spans every column, and a column spans every row.
            Assert.Equal(new[] { 1, 0, 1, 3 }, new[] { row.TopRow, row.LeftColumn, row.BottomRow, row.RightColumn });
            Column column = table.Columns[2];
            Assert.Equal(new[] { 0, 2, 2, 2 }, new[] { column.TopRow, column.LeftColumn, column.BottomRow, column.RightColumn });
            Assert.Equal(new[] { 0, 1, 2, 3 }, table.Columns.Select(c => c.LeftColumn));
            // An index equal to Count is rejected, as is a negative one.
            Assert.Throws<ArgumentOutOfRangeException>(() => table.Rows[3]);
            Assert.Throws<ArgumentOutOfRangeException>(() => table.Columns[-1]);
        }

        [Fact]
        public void TheTableEnumeratorWalksEveryCellRowByRow()
        {
            Table table = NewTable(2, 3);
            var visited = new List<string>();
            // The non-generic enumerator yields each Cell, row by row.
            foreach (Cell cell in (IEnumerable)table)
                visited.Add(cell.Row + "," + cell.Column);
            Assert.Equal(new[] { "0,0", "0,1", "0,2", "1,0", "1,1", "1,2" }, visited);
        }

        [Fact]
        public void AResetTableEnumeratorStartsAgainAtTheFirstCell()
        {
            // Six is every cell of a 2 × 3 table. Reset is tried both mid-walk and after the last
            // cell.
            foreach (int steps in new[] { 1, 6 })
            {
                IEnumerator walk = ((IEnumerable)NewTable(2, 3)).GetEnumerator();
                for (int i = 0; i < steps; i++)
                    walk.MoveNext();
                walk.Reset();
                var visited = new List<string>();
                while (walk.MoveNext())
                    visited.Add(((Cell)walk.Current).Row + "," + ((Cell)walk.Current).Column);
                Assert.Equal(new[] { "0,0", "0,1", "0,2", "1,0", "1,1", "1,2" }, visited);
            }
        }

        [Fact]
        public void ARangeIsWalkedRowByRowAndAOneCellRangeIsACell()
        {
            Table table = NewTable(5, 5);
            // The arguments are top row, left column, bottom row, right column: rows 1–2 and
            // columns 2–3.
            CellRange range = CellRange.Create(table, 1, 2, 2, 3);
            Assert.Equal(new[] { "1,2", "1,3", "2,2", "2,3" }, range.Select(r => r.Row + "," + r.Column));
            Assert.True(range.TopLeft == table.Cells[1, 2]);
            // == compares only the bounds, even across tables. Equals on a range with the same
            // table and bounds is false.
            Assert.True(range == CellRange.Create(NewTable(1, 1), 1, 2, 2, 3));
            Assert.False(range.Equals(CellRange.Create(table, 1, 2, 2, 3)));

            CellRange single = CellRange.Create(table, 4, 4, 4, 4);
            // A 1 × 1 range comes back as a Cell.
            Assert.IsType<Cell>(single);
            Assert.Equal(new[] { "4,4" }, single.Select(r => r.Row + "," + r.Column));
            // A bottom-right corner before the top-left corner gives an empty range.
            Assert.Empty(CellRange.Create(table, 3, 3, 2, 2));
        }
    }
}
