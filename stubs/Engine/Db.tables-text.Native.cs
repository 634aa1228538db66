// Stand-ins for the engine's table, data-link, field, filer and text-editor types that the layer's
// DatabaseServices wrappers point at (opaque native memory; not rebuilt here), and the engine's AcDb
// namespace of enums (GcDb). The instance members of the text-editor types are the engine's calls on
// those objects: values are kept in EngineState per object address and read back.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The table, data-link, field and filer types are opaque storage with no members. The text-editor
/// types read each value from EngineState per object address, so a value that was never stored
/// there reads as EngineState's default rather than as the engine's text would give it.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataAdapterProvider { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataAdapterManager { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataCell { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock014 { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataColumn { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataTable { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataLink { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDataLinkManager { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDwgFiler { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbField { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcFdFieldEvaluator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcFdFieldEvaluatorLoader { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcFdFieldResult { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFormattedTableData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbLinkedData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbTextEditor { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbTextEditorCursor { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbTextEditorLocation { private long storage; }

/// A column of an editor's text.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbTextEditorColumn
{
    private long storage;

    internal double getHeight() { fixed (GcDbTextEditorColumn* p = &this) return EngineState.Get<double>(p, "height"); }
}

/// The columns of an editor's text: the column objects are made once per index and kept.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbTextEditorColumns
{
    private long storage;

    internal int getCount() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<int>(p, "count"); }

    internal GcDbTextEditorColumn* item(int index)
    {
        fixed (GcDbTextEditorColumns* p = &this)
        {
            var column = (GcDbTextEditorColumn*)EngineState.Get<ulong>(p, "item " + index);
            if (column == null)
            {
                column = (GcDbTextEditorColumn*)EngineState.Allocate(8);
                EngineState.Set(p, "item " + index, (ulong)column);
            }
            return column;
        }
    }

    internal int getType() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<int>(p, "type"); }

    internal int isAutoHeight() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<int>(p, "autoHeight"); }

    internal int isFlowReversed() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<int>(p, "flowReversed"); }

    internal double getGutter() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<double>(p, "gutter"); }

    internal double getTotalWidth() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<double>(p, "totalWidth"); }

    internal double getWidth() { fixed (GcDbTextEditorColumns* p = &this) return EngineState.Get<double>(p, "width"); }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbTextEditorSelectionBase
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbTextEditorSelection
{
    private long storage;

    internal int isSingleFieldSelected() { fixed (GcDbTextEditorSelection* p = &this) return EngineState.Get<int>(p, "singleFieldSelected"); }

    internal int isSingleStackSelected() { fixed (GcDbTextEditorSelection* p = &this) return EngineState.Get<int>(p, "singleStackSelected"); }

    internal int canChangeCase() { fixed (GcDbTextEditorSelection* p = &this) return EngineState.Get<int>(p, "canChangeCase"); }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct GcDbTextEditorWipeout
{
    private long storage;

    internal double getBackgroundScaleFactor() { fixed (GcDbTextEditorWipeout* p = &this) return EngineState.Get<double>(p, "backgroundScaleFactor"); }

    internal int getUseBackgroundColor() { fixed (GcDbTextEditorWipeout* p = &this) return EngineState.Get<int>(p, "useBackgroundColor"); }

    internal int getBackgroundFillEnabled() { fixed (GcDbTextEditorWipeout* p = &this) return EngineState.Get<int>(p, "backgroundFillEnabled"); }
}

/// The paragraph's values, read from the engine (NativeTypes.cs declares its storage).
internal unsafe partial struct GcDbTextEditorParagraph
{
    private T Get<T>(string member) { fixed (GcDbTextEditorParagraph* p = &this) return EngineState.Get<T>(p, member); }

    internal int get_Alignment() => Get<int>("alignment");

    internal double get_FirstIndent() => Get<double>("firstIndent");

    internal double get_LeftIndent() => Get<double>("leftIndent");

    internal double get_RightIndent() => Get<double>("rightIndent");

    internal int get_LineSpacingStyle() => Get<int>("lineSpacingStyle");

    internal double get_LineSpacingFactor() => Get<double>("lineSpacingFactor");

    internal double get_SpacingBefore() => Get<double>("spacingBefore");

    internal double get_SpacingAfter() => Get<double>("spacingAfter");

    internal int get_NumberingType() => Get<int>("numberingType");

    internal int GetTabsCount() => Get<int>("tabsCount");

    // The engine's limits of a paragraph's line spacing and of the space before and after it.
    internal double GetMinLineSpacingFactor() => 0.25;

    internal double GetMaxLineSpacingFactor() => 4.0;

    internal double GetMinSpacingValue() => 0.0;

    internal double GetMaxSpacingValue() => 1000.0;
}

/// The engine's AcDb namespace: its enums.
namespace GcDb
{
    internal enum CellMargin
    {
        kCellMarginTop = 1,
        kCellMarginLeft = 2,
        kCellMarginBottom = 4,
        kCellMarginRight = 8,
        kCellMarginHorzSpacing = 16,
        kCellMarginVertSpacing = 32,
    }
}
