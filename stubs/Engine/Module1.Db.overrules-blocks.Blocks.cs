// Stand-in for the engine's block properties table (AcDbBlockPropertiesTable; not rebuilt here): the
// table keeps its flags, its columns (each with its constant/editable/removable flags) and its rows,
// each row a cell per column holding a copy of the value chain set on it. Rows keep an identity through
// a sort, so the caller can follow each row to its new place.
using System.Collections.Generic;
using System.Linq;
using LispDataType = Solvania.Renvevel.Runtime.LispDataType;

internal unsafe partial class Module1
{
    private sealed class BptRow
    {
        internal int Id;
        internal List<ulong> Cells = new List<ulong>();
    }

    private static List<BptRow> BptRows(GcDbBlockPropertiesTable* table)
    {
        var rows = EngineState.Get<List<BptRow>>(table, "rows");
        if (rows == null)
            EngineState.Set(table, "rows", rows = new List<BptRow>());
        return rows;
    }

    private static List<bool[]> BptColumns(GcDbBlockPropertiesTable* table)
    {
        var columns = EngineState.Get<List<bool[]>>(table, "columns");
        if (columns == null)
            EngineState.Set(table, "columns", columns = new List<bool[]>());
        return columns;
    }

    private static BptRow BptNewRow(GcDbBlockPropertiesTable* table)
    {
        int id = EngineState.Get<int>(table, "nextRowId");
        EngineState.Set(table, "nextRowId", id + 1);
        var row = new BptRow { Id = id };
        for (int i = 0; i < BptColumns(table).Count; i++)
            row.Cells.Add(0);
        return row;
    }

    private static resbuf* RbCopyChain(resbuf* rb)
    {
        resbuf* head = null, tail = null;
        for (; rb != null; rb = rb->rbnext)
        {
            resbuf* copy = RbCopy(rb);
            if (head == null)
                head = copy;
            else
                tail->rbnext = copy;
            tail = copy;
        }
        return head;
    }

    /// A column as the engine adds it for a parameter of the block.
    internal static void BlockPropertiesTableAppendColumn(GcDbBlockPropertiesTable* table, bool constant, bool editable, bool removable)
    {
        BptColumns(table).Add(new[] { constant, editable, removable });
        foreach (BptRow row in BptRows(table))
            row.Cells.Add(0);
    }

    // Flags of the table.
    internal static bool afeq(GcDbBlockPropertiesTable* table) => EngineState.Get<bool>(table, "runtimeParametersOnly");

    internal static void afep(GcDbBlockPropertiesTable* table, bool value) => EngineState.Set(table, "runtimeParametersOnly", value);

    internal static bool afeo(GcDbBlockPropertiesTable* table) => EngineState.Get<bool>(table, "disabledInDrawingEditor");

    internal static bool afen(GcDbBlockPropertiesTable* table) => EngineState.Get<bool>(table, "mustMatch");

    internal static void afem(GcDbBlockPropertiesTable* table, bool value) => EngineState.Set(table, "mustMatch", value);

    // Rows: insert at, append, remove at, move, count.
    internal static void affu(GcDbBlockPropertiesTable* table, int index) => BptRows(table).Insert(index, BptNewRow(table));

    internal static void afft(GcDbBlockPropertiesTable* table) => BptRows(table).Add(BptNewRow(table));

    internal static void affs(GcDbBlockPropertiesTable* table, int index)
    {
        foreach (ulong cell in BptRows(table)[index].Cells)
            gcutRelRb((resbuf*)cell);
        BptRows(table).RemoveAt(index);
    }

    internal static void affr(GcDbBlockPropertiesTable* table, int index, int newIndex)
    {
        List<BptRow> rows = BptRows(table);
        BptRow row = rows[index];
        rows.RemoveAt(index);
        rows.Insert(newIndex, row);
    }

    internal static int affn(GcDbBlockPropertiesTable* table) => BptRows(table).Count;

    // Sort: the identity of the row at an index, the sort by a column, the index of a row identity.
    internal static int affq(GcDbBlockPropertiesTable* table, int index) => BptRows(table)[index].Id;

    internal static void affp(GcDbBlockPropertiesTable* table, int column, bool ascending)
    {
        List<BptRow> rows = BptRows(table);
        var sorted = ascending
            ? rows.OrderBy(r => r.Cells[column], Comparer<ulong>.Create(BptCompareCells)).ToList()
            : rows.OrderByDescending(r => r.Cells[column], Comparer<ulong>.Create(BptCompareCells)).ToList();
        rows.Clear();
        rows.AddRange(sorted);
    }

    /// Cells compare by their first value: numbers by value, strings by ordinal; an empty cell first.
    private static int BptCompareCells(ulong a, ulong b)
    {
        resbuf* x = (resbuf*)a, y = (resbuf*)b;
        if (x == null || y == null)
            return (x == null ? 0 : 1) - (y == null ? 0 : 1);
        switch (gcdbGroupCodeToType(x->restype))
        {
            case (int)LispDataType.Double: return x->resval.rreal.CompareTo(y->resval.rreal);
            case (int)LispDataType.Int16: return x->resval.rint.CompareTo(y->resval.rint);
            case (int)LispDataType.Int32: return x->resval.rlong.CompareTo(y->resval.rlong);
            case (int)LispDataType.Text: return string.CompareOrdinal(new string(x->resval.rstring), new string(y->resval.rstring));
            default: return x->resval.mnInt64.CompareTo(y->resval.mnInt64);
        }
    }

    internal static int affo(GcDbBlockPropertiesTable* table, int rowId) => BptRows(table).FindIndex(r => r.Id == rowId);

    // Cells: a copy of the value chain at a row and column (the caller owns it), and its replacement.
    internal static resbuf* affm(GcDbBlockPropertiesTable* table, int row, int column) => RbCopyChain((resbuf*)BptRows(table)[row].Cells[column]);

    internal static void affl(GcDbBlockPropertiesTable* table, int row, int column, resbuf* value)
    {
        List<ulong> cells = BptRows(table)[row].Cells;
        gcutRelRb((resbuf*)cells[column]);
        cells[column] = (ulong)RbCopyChain(value);
    }

    // Columns: move, remove at, count, flags.
    internal static void affk(GcDbBlockPropertiesTable* table, int index, int newIndex)
    {
        List<bool[]> columns = BptColumns(table);
        bool[] column = columns[index];
        columns.RemoveAt(index);
        columns.Insert(newIndex, column);
        foreach (BptRow row in BptRows(table))
        {
            ulong cell = row.Cells[index];
            row.Cells.RemoveAt(index);
            row.Cells.Insert(newIndex, cell);
        }
    }

    internal static void affh(GcDbBlockPropertiesTable* table, int index)
    {
        BptColumns(table).RemoveAt(index);
        foreach (BptRow row in BptRows(table))
        {
            gcutRelRb((resbuf*)row.Cells[index]);
            row.Cells.RemoveAt(index);
        }
    }

    internal static int affg(GcDbBlockPropertiesTable* table) => BptColumns(table).Count;

    internal static bool afff(GcDbBlockPropertiesTable* table, int column) => BptColumns(table)[column][0];

    internal static bool affd(GcDbBlockPropertiesTable* table, int column) => BptColumns(table)[column][1];

    internal static bool affb(GcDbBlockPropertiesTable* table, int column) => BptColumns(table)[column][2];
}
