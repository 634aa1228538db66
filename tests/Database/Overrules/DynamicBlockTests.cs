using System;
using System.Linq;
using Solvania.Renvevel.DatabaseServices;
using Xunit;

namespace Security.Tests
{
    public unsafe class DynamicBlockTests
    {
        public DynamicBlockTests()
        {
            Layer.Start();
        }

        [Fact]
        public void DynamicBlockPropertiesReadWhatTheEngineDescribes()
        {
            var array = (NativeBlock016*)Module1.GeArrayNew();
            // The last argument is read back as the units type: 2 as Distance and 0 as NoUnits.
            Module1.DynBlockPropertyAppend(array, 40, false, true, 2);
            Module1.DynBlockPropertyAppend(array, 1, true, false, 0);
            using (var properties = new DynamicBlockReferencePropertyCollection((nint)array, true, null))
            {
                var read = properties.Cast<DynamicBlockReferenceProperty>().Select(p => (p.PropertyTypeCode, p.ReadOnly, p.Show, p.UnitsType)).ToArray();
                Assert.Equal(new[] { ((short)40, false, true, DynamicBlockReferencePropertyUnitsType.Distance), ((short)1, true, false, DynamicBlockReferencePropertyUnitsType.NoUnits) }, read);
                var copy = new DynamicBlockReferenceProperty[3];
                // Copying at index 1 fills slots 1 and 2 and leaves slot 0 untouched. Slot 2 gets
                // the second property, the read-only one.
                properties.CopyTo(copy, 1);
                Assert.Null(copy[0]);
                Assert.True(copy[2].ReadOnly);
            }
        }

        /// <summary>
        /// The second column is appended with (true, false, false) and reads back as Constant and
        /// not Editable.
        /// </summary>
        private static BlockPropertiesTable NewTable(out GcDbBlockPropertiesTable* native)
        {
            native = (GcDbBlockPropertiesTable*)Module1.DbNew("AcDbBlockPropertiesTable");
            Module1.BlockPropertiesTableAppendColumn(native, false, true, true);
            Module1.BlockPropertiesTableAppendColumn(native, true, false, false);
            return new BlockPropertiesTable(new IntPtr(native), false);
        }

        [Fact]
        public void APropertiesTableSortKeepsEachRowWithItsValues()
        {
            BlockPropertiesTable table = NewTable(out _);
            table.Rows.AddItem();
            table.Rows.AddItem();
            // AddAt(0) makes three rows. Names are given by the final index, so the last row holds
            // "A".
            table.Rows.AddAt(0);
            string[] names = { "B", "C", "A" };
            for (int i = 0; i < 3; i++)
                table.Rows[i][0] = new ResultBuffer(new TypedValue(1, names[i]));
            BlockPropertiesTableRow rowA = table.Rows[2];

            table.Rows.Sort(table.Columns[0], true);
            // Assert.Same shows that sorting moves the row wrapper itself, not just its values.
            Assert.Same(rowA, table.Rows[0]);
            Assert.Equal(new[] { "A", "B", "C" }, Enumerable.Range(0, 3).Select(i => (string)table.Rows[i][table.Columns[0]].AsArray()[0].Value));
            // The row still holds one value per column, two in all.
            Assert.Equal(2, rowA.Cast<ResultBuffer>().Count());
            Assert.True(table.Columns[1].Constant);
            Assert.False(table.Columns[1].Editable);

            // Index 2 is the last of the three rows.
            table.Rows.Move(rowA, 2);
            Assert.Equal("A", table.Rows[2][0].AsArray()[0].Value);
            table.Rows.Remove(rowA);
            // A removed row no longer points back to the table.
            Assert.Null(rowA.Table);
            Assert.Equal(2, table.Rows.Count);
        }

        [Fact]
        public void ClearingRowsTheWrapperHasNotListedYetEmptiesTheTable()
        {
            BlockPropertiesTable table = NewTable(out GcDbBlockPropertiesTable* native);
            // These native calls run before the wrapper has listed any rows. Clear must still
            // bring affn to zero.
            Module1.afft(native);
            Module1.afft(native);
            table.Rows.Clear();
            Assert.Equal(0, Module1.affn(native));
            // One of the two columns is removed.
            table.Columns.Remove(0);
            Assert.Single(table.Columns);
        }

        [Fact]
        public void AGripCollectionFindsAndRemovesTheGripItself()
        {
            GripData g1 = new GripData(), g2 = new GripData(), g3 = new GripData();
            var grips = new GripDataCollection { g1, g2 };
            Assert.False(grips.Contains(g3));
            // g3 was never added, so Remove reports false instead of throwing.
            Assert.False(grips.Remove(g3));
            Assert.True(grips.Remove(g2));
            Assert.False(grips.Contains(g2));
            Assert.True(grips.Contains(g1));
            Assert.True(grips.Remove(g1));
            Assert.Empty(grips);
        }
    }
}
