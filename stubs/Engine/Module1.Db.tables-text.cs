// Stand-in for the engine's table, table-iterator, filer, field, data-cell array and text-editor calls
// (AcDbTable, AcDbTableIterator, AcDbDwgFiler, AcDbDxfFiler, AcDbField, AcFdFieldResult, AcDbDataCellArray,
// AcDbTextEditor*; not rebuilt here). A table's size and contents are the values kept on it; the iterator
// walks its cells row by row; a filer keeps what is written, in order, and reads it back from its
// position, which Seek moves; a field keeps its code, children and data; a data-cell array keeps its
// cells in order; a text location is an offset in its owner's text. The text editor's limits are the
// stand-in's own constants.
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

internal unsafe partial class Module1
{
    /// Back to the first cell.
    internal static void aitt(GcDbTableIterator* p) => EngineState.Set(p, "index", 0);

    /// Past the last cell.
    internal static bool aitu(GcDbTableIterator* p)
    {
        var table = (GcDbTable*)EngineState.Get<ulong>(p, "table");
        return EngineState.Get<int>(p, "index") >= NativeMethods.GcDbTable_numRows(table) * NativeMethods.GcDbTable_numColumns(table);
    }

    /// To the next cell.
    internal static void aitv(GcDbTableIterator* p) => EngineState.Set(p, "index", EngineState.Get<int>(p, "index") + 1);

    // The limits of the text editor's columns, character widths, tracking, oblique angle (radians)
    // and background scale.
    internal static int acdbTextEditorColumnsMaxCount() => 100;
    internal static double acdbTextEditorSelectionBaseMaxWidthScale() => 10.0;
    internal static double acdbTextEditorSelectionBaseMinWidthScale() => 0.1;
    internal static double acdbTextEditorSelectionBaseMaxTrackingFactor() => 4.0;
    internal static double acdbTextEditorSelectionBaseMinTrackingFactor() => 0.75;
    internal static double acdbTextEditorSelectionBaseMaxObliqueAngle() => 85.0 * Math.PI / 180.0;
    internal static double acdbTextEditorSelectionBaseMinObliqueAngle() => -85.0 * Math.PI / 180.0;
    internal static double acdbTextEditorWipeoutMaxBackgroundScaleFactor() => 5.0;
    internal static double acdbTextEditorWipeoutMinBackgroundScaleFactor() => 1.0;
}

internal static unsafe partial class NativeMethods
{
    internal static int GcDbTable_numRows(GcDbTable* p) => EngineState.Get<int>(p, "numRows");

    internal static int GcDbTable_numColumns(GcDbTable* p) => EngineState.Get<int>(p, "numColumns");

    internal static int GcDbTable_getNumContents(GcDbTable* p, int row, int column) => EngineState.Get<int>(p, "numContents " + row + "," + column);

    /// A new iterator at the table's first cell.
    internal static GcDbTableIterator* GcDbTable_getIterator(GcDbTable* p)
    {
        var iterator = (GcDbTableIterator*)EngineState.Allocate(8);
        EngineState.Set(iterator, "table", (ulong)p);
        Module1.aitt(iterator);
        return iterator;
    }

    internal static int GcDbTableIterator_getRow(GcDbTableIterator* p) => EngineState.Get<int>(p, "index") / IteratorColumns(p);

    internal static int GcDbTableIterator_getColumn(GcDbTableIterator* p) => EngineState.Get<int>(p, "index") % IteratorColumns(p);

    private static int IteratorColumns(GcDbTableIterator* p) => Math.Max(1, GcDbTable_numColumns((GcDbTable*)EngineState.Get<ulong>(p, "table")));

    // ---- filers: the items written, and the position of the next read or write ----

    private static List<object> FilerItems(void* filer)
    {
        var items = EngineState.Get<List<object>>(filer, "items");
        if (items == null)
            EngineState.Set(filer, "items", items = new List<object>());
        return items;
    }

    private static void FilerWrite(void* filer, object value)
    {
        List<object> items = FilerItems(filer);
        int position = EngineState.Get<int>(filer, "position");
        if (position < items.Count)
            items[position] = value;
        else
            items.Add(value);
        EngineState.Set(filer, "position", position + 1);
    }

    /// The next item; past the end the filer's status becomes EndOfFile and the value is empty.
    private static T FilerRead<T>(void* filer)
    {
        List<object> items = FilerItems(filer);
        int position = EngineState.Get<int>(filer, "position");
        if (position >= items.Count)
        {
            EngineState.Set(filer, "status", ErrorStatus.EndOfFile);
            return default;
        }
        EngineState.Set(filer, "position", position + 1);
        return (T)items[position];
    }

    /// Moves the position: method 0 from the start, 1 from the current position, 2 from the end.
    private static int FilerSeek(void* filer, long offset, int method)
    {
        // Positions here count stored values, one per write of any type, so seek offsets and tell
        // move by whole values; a DWG filer in the engine positions its stream in bytes.
        long from = method == 0 ? 0 : method == 1 ? EngineState.Get<int>(filer, "position") : FilerItems(filer).Count;
        long position = from + offset;
        if (method < 0 || method > 2 || position < 0 || position > FilerItems(filer).Count)
            return (int)ErrorStatus.InvalidInput;
        EngineState.Set(filer, "position", (int)position);
        return (int)ErrorStatus.OK;
    }

    private static void FilerReadBytes(void* filer, byte[] value)
    {
        byte[] bytes = FilerRead<byte[]>(filer);
        if (bytes != null)
            Array.Copy(bytes, value, Math.Min(bytes.Length, value.Length));
    }

    internal static IntPtr GcDbDwgFiler_readAddress(GcDbDwgFiler* p) => FilerRead<IntPtr>(p);
    internal static void GcDbDwgFiler_writeAddress(GcDbDwgFiler* p, IntPtr value) => FilerWrite(p, value);
    internal static byte[] GcDbDwgFiler_readBinaryChunk(GcDbDwgFiler* p) => FilerRead<byte[]>(p);
    internal static void GcDbDwgFiler_writeBinaryChunk(GcDbDwgFiler* p, byte[] value) => FilerWrite(p, (byte[])value.Clone());
    internal static bool GcDbDwgFiler_readBool(GcDbDwgFiler* p) => FilerRead<bool>(p);
    internal static void GcDbDwgFiler_writeBool(GcDbDwgFiler* p, bool value) => FilerWrite(p, value);
    internal static byte GcDbDwgFiler_readUInt8(GcDbDwgFiler* p) => FilerRead<byte>(p);
    internal static void GcDbDwgFiler_writeUInt8(GcDbDwgFiler* p, byte value) => FilerWrite(p, value);
    internal static void GcDbDwgFiler_readBytes(GcDbDwgFiler* p, byte[] value) => FilerReadBytes(p, value);
    internal static void GcDbDwgFiler_writeBytes(GcDbDwgFiler* p, byte[] value) => FilerWrite(p, (byte[])value.Clone());
    internal static double GcDbDwgFiler_readDouble(GcDbDwgFiler* p) => FilerRead<double>(p);
    internal static void GcDbDwgFiler_writeDouble(GcDbDwgFiler* p, double value) => FilerWrite(p, value);
    internal static object GcDbDwgFiler_readDbHandle(GcDbDwgFiler* p) => FilerRead<object>(p);
    internal static void GcDbDwgFiler_writeDbHandle(GcDbDwgFiler* p, object value) => FilerWrite(p, value);
    internal static object GcDbDwgFiler_readHardOwnershipId(GcDbDwgFiler* p) => FilerRead<object>(p);
    internal static void GcDbDwgFiler_writeHardOwnershipId(GcDbDwgFiler* p, object value) => FilerWrite(p, value);
    internal static object GcDbDwgFiler_readHardPointerId(GcDbDwgFiler* p) => FilerRead<object>(p);
    internal static void GcDbDwgFiler_writeHardPointerId(GcDbDwgFiler* p, object value) => FilerWrite(p, value);
    internal static object GcDbDwgFiler_readSoftOwnershipId(GcDbDwgFiler* p) => FilerRead<object>(p);
    internal static void GcDbDwgFiler_writeSoftOwnershipId(GcDbDwgFiler* p, object value) => FilerWrite(p, value);
    internal static object GcDbDwgFiler_readSoftPointerId(GcDbDwgFiler* p) => FilerRead<object>(p);
    internal static void GcDbDwgFiler_writeSoftPointerId(GcDbDwgFiler* p, object value) => FilerWrite(p, value);
    internal static short GcDbDwgFiler_readInt16(GcDbDwgFiler* p) => FilerRead<short>(p);
    internal static void GcDbDwgFiler_writeInt16(GcDbDwgFiler* p, short value) => FilerWrite(p, value);
    internal static int GcDbDwgFiler_readInt32(GcDbDwgFiler* p) => FilerRead<int>(p);
    internal static void GcDbDwgFiler_writeInt32(GcDbDwgFiler* p, int value) => FilerWrite(p, value);
    internal static long GcDbDwgFiler_readInt64(GcDbDwgFiler* p) => FilerRead<long>(p);
    internal static void GcDbDwgFiler_writeInt64(GcDbDwgFiler* p, long value) => FilerWrite(p, value);
    internal static ushort GcDbDwgFiler_readUInt16(GcDbDwgFiler* p) => FilerRead<ushort>(p);
    internal static void GcDbDwgFiler_writeUInt16(GcDbDwgFiler* p, ushort value) => FilerWrite(p, value);
    internal static uint GcDbDwgFiler_readUInt32(GcDbDwgFiler* p) => FilerRead<uint>(p);
    internal static void GcDbDwgFiler_writeUInt32(GcDbDwgFiler* p, uint value) => FilerWrite(p, value);
    internal static ulong GcDbDwgFiler_readUInt64(GcDbDwgFiler* p) => FilerRead<ulong>(p);
    internal static void GcDbDwgFiler_writeUInt64(GcDbDwgFiler* p, ulong value) => FilerWrite(p, value);
    internal static Point2d GcDbDwgFiler_readPoint2d(GcDbDwgFiler* p) => FilerRead<Point2d>(p);
    internal static void GcDbDwgFiler_writePoint2d(GcDbDwgFiler* p, Point2d value) => FilerWrite(p, value);
    internal static Point3d GcDbDwgFiler_readPoint3d(GcDbDwgFiler* p) => FilerRead<Point3d>(p);
    internal static void GcDbDwgFiler_writePoint3d(GcDbDwgFiler* p, Point3d value) => FilerWrite(p, value);
    internal static Scale3d GcDbDwgFiler_readScale3d(GcDbDwgFiler* p) => FilerRead<Scale3d>(p);
    internal static void GcDbDwgFiler_writeScale3d(GcDbDwgFiler* p, Scale3d value) => FilerWrite(p, value);
    internal static string GcDbDwgFiler_readString(GcDbDwgFiler* p) => FilerRead<string>(p);
    internal static void GcDbDwgFiler_writeString(GcDbDwgFiler* p, string value) => FilerWrite(p, value);
    internal static Vector2d GcDbDwgFiler_readVector2d(GcDbDwgFiler* p) => FilerRead<Vector2d>(p);
    internal static void GcDbDwgFiler_writeVector2d(GcDbDwgFiler* p, Vector2d value) => FilerWrite(p, value);
    internal static Vector3d GcDbDwgFiler_readVector3d(GcDbDwgFiler* p) => FilerRead<Vector3d>(p);
    internal static void GcDbDwgFiler_writeVector3d(GcDbDwgFiler* p, Vector3d value) => FilerWrite(p, value);
    internal static int GcDbDwgFiler_seek(GcDbDwgFiler* p, long offset, int method) => FilerSeek(p, offset, method);
    internal static long GcDbDwgFiler_tell(GcDbDwgFiler* p) => EngineState.Get<int>(p, "position");
    internal static ErrorStatus GcDbDwgFiler_filerStatus(GcDbDwgFiler* p) => EngineState.Get(p, "status", ErrorStatus.OK);
    internal static void GcDbDwgFiler_setFilerStatus(GcDbDwgFiler* p, ErrorStatus value) => EngineState.Set(p, "status", value);
    internal static void GcDbDwgFiler_resetFilerStatus(GcDbDwgFiler* p) => EngineState.Set(p, "status", ErrorStatus.OK);
    internal static int GcDbDwgFiler_filerType(GcDbDwgFiler* p) => EngineState.Get<int>(p, "filerType");

    internal static bool GcDbDxfFiler_readBool(GcDbDxfFilerWrap* p) => FilerRead<bool>(p);
    internal static byte GcDbDxfFiler_readUInt8(GcDbDxfFilerWrap* p) => FilerRead<byte>(p);
    internal static void GcDbDxfFiler_readBytes(GcDbDxfFilerWrap* p, byte[] value) => FilerReadBytes(p, value);
    internal static double GcDbDxfFiler_readAngle(GcDbDxfFilerWrap* p) => FilerRead<double>(p);
    internal static double GcDbDxfFiler_readDouble(GcDbDxfFilerWrap* p) => FilerRead<double>(p);
    internal static object GcDbDxfFiler_readDbHandle(GcDbDxfFilerWrap* p) => FilerRead<object>(p);
    internal static object GcDbDxfFiler_readObjectId(GcDbDxfFilerWrap* p) => FilerRead<object>(p);
    internal static short GcDbDxfFiler_readInt16(GcDbDxfFilerWrap* p) => FilerRead<short>(p);
    internal static int GcDbDxfFiler_readInt32(GcDbDxfFilerWrap* p) => FilerRead<int>(p);
    internal static long GcDbDxfFiler_readInt64(GcDbDxfFilerWrap* p) => FilerRead<long>(p);
    internal static Point2d GcDbDxfFiler_readPoint2d(GcDbDxfFilerWrap* p) => FilerRead<Point2d>(p);
    internal static Point3d GcDbDxfFiler_readPoint3d(GcDbDxfFilerWrap* p) => FilerRead<Point3d>(p);
    internal static Scale3d GcDbDxfFiler_readScale3d(GcDbDxfFilerWrap* p) => FilerRead<Scale3d>(p);
    internal static string GcDbDxfFiler_readString(GcDbDxfFilerWrap* p) => FilerRead<string>(p);
    internal static ushort GcDbDxfFiler_readUInt16(GcDbDxfFilerWrap* p) => FilerRead<ushort>(p);
    internal static uint GcDbDxfFiler_readUInt32(GcDbDxfFilerWrap* p) => FilerRead<uint>(p);
    internal static ulong GcDbDxfFiler_readUInt64(GcDbDxfFilerWrap* p) => FilerRead<ulong>(p);
    internal static Vector2d GcDbDxfFiler_readVector2d(GcDbDxfFilerWrap* p) => FilerRead<Vector2d>(p);
    internal static Vector3d GcDbDxfFiler_readVector3d(GcDbDxfFilerWrap* p) => FilerRead<Vector3d>(p);
    internal static int GcDbDxfFiler_seek(GcDbDxfFilerWrap* p, long offset, int method) => FilerSeek(p, offset, method);
    internal static long GcDbDxfFiler_tell(GcDbDxfFilerWrap* p) => EngineState.Get<int>(p, "position");

    /// An angle is written rounded to the precision (decimal places) the caller asks for.
    internal static void GcDbDxfFiler_writeAngle(GcDbDxfFilerWrap* p, int code, double value, int precision) => FilerWrite(p, precision >= 0 && precision <= 15 ? Math.Round(value, precision) : value);
    /// <summary>
    /// The group code is ignored here, as it is in writeAngle above, so only the value is kept; a
    /// DXF filer writes each value together with its group code.
    /// </summary>
    internal static void GcDbDxfFiler_writeName(GcDbDxfFilerWrap* p, int code, string value) => FilerWrite(p, value);

    // ---- fields and field results ----

    internal static string GcDbField_getFieldCode(GcDbField* p, int flags) => EngineState.Get<string>(p, "fieldCode");

    private static ulong[] FieldChildren(GcDbField* p) => EngineState.Get(p, "children", new ulong[0]);

    internal static int GcDbField_childCount(GcDbField* p) => FieldChildren(p).Length;

    internal static GcDbField* GcDbField_getChild(GcDbField* p, int index) => (GcDbField*)FieldChildren(p)[index];

    internal static int GcDbField_setData(GcDbField* p, string key, object data, bool notify)
    {
        EngineState.Set(p, "data " + key, data);
        return (int)ErrorStatus.OK;
    }

    internal static int GcDbField_setFieldCode(GcDbField* p, string code, int flags, ulong[] children)
    {
        EngineState.Set(p, "fieldCode", code);
        EngineState.Set(p, "children", children);
        return (int)ErrorStatus.OK;
    }

    internal static void GcFdFieldResult_setFieldValue(GcFdFieldResult* p, object value) => EngineState.Set(p, "value", value);

    internal static void GcFdFieldResult_setEvaluationStatus(GcFdFieldResult* p, int status, int errorCode, string errorMessage)
    {
        EngineState.Set(p, "evaluationStatus", status);
        EngineState.Set(p, "errorCode", errorCode);
        EngineState.Set(p, "errorMessage", errorMessage);
    }

    // ---- data-cell arrays: the cells in order ----

    private static List<ulong> DataCells(NativeBlock014* p)
    {
        var cells = EngineState.Get<List<ulong>>(p, "cells");
        if (cells == null)
            EngineState.Set(p, "cells", cells = new List<ulong>());
        return cells;
    }

    internal static void GcDbDataCellArray_Delete(NativeBlock014* p) => EngineState.Free(p);
    internal static int GcDbDataCellArray_length(NativeBlock014* p) => DataCells(p).Count;
    internal static GcDbDataCell* GcDbDataCellArray_at(NativeBlock014* p, int index) => (GcDbDataCell*)DataCells(p)[index];
    internal static void GcDbDataCellArray_setAt(NativeBlock014* p, int index, GcDbDataCell* cell) => DataCells(p)[index] = (ulong)cell;
    internal static int GcDbDataCellArray_append(NativeBlock014* p, GcDbDataCell* cell)
    {
        DataCells(p).Add((ulong)cell);
        return DataCells(p).Count - 1;
    }
    internal static int GcDbDataCellArray_find(NativeBlock014* p, GcDbDataCell* cell) => DataCells(p).IndexOf((ulong)cell);
    internal static void GcDbDataCellArray_insertAt(NativeBlock014* p, int index, GcDbDataCell* cell) => DataCells(p).Insert(index, (ulong)cell);
    internal static void GcDbDataCellArray_remove(NativeBlock014* p, GcDbDataCell* cell) => DataCells(p).Remove((ulong)cell);
    internal static void GcDbDataCellArray_removeAt(NativeBlock014* p, int index) => DataCells(p).RemoveAt(index);
    internal static void GcDbDataCellArray_removeAll(NativeBlock014* p) => DataCells(p).Clear();

    // ---- text editor: locations are offsets in the owner's text, whose length the owner keeps ----

    private static GcDbTextEditorLocation* TextLocation(void* owner, bool end)
    {
        var location = (GcDbTextEditorLocation*)EngineState.Allocate(8);
        EngineState.Set(location, "owner", (ulong)owner);
        EngineState.Set(location, "offset", end ? EngineState.Get<int>(owner, "length") : 0);
        return location;
    }

    internal static GcDbTextEditorLocation* GcDbTextEditor_startOfText(GcDbTextEditor* p) => TextLocation(p, false);
    internal static GcDbTextEditorLocation* GcDbTextEditor_endOfText(GcDbTextEditor* p) => TextLocation(p, true);
    internal static GcDbTextEditorLocation* GcDbTextEditorColumn_startOfText(GcDbTextEditorColumn* p) => TextLocation(p, false);
    internal static GcDbTextEditorLocation* GcDbTextEditorColumn_endOfText(GcDbTextEditorColumn* p) => TextLocation(p, true);
    internal static GcDbTextEditorLocation* GcDbTextEditorParagraph_startOfText(GcDbTextEditorParagraph* p) => TextLocation(p, false);
    internal static GcDbTextEditorLocation* GcDbTextEditorParagraph_endOfText(GcDbTextEditorParagraph* p) => TextLocation(p, true);
    internal static void GcDbTextEditorLocation_Delete(GcDbTextEditorLocation* p) => EngineState.Free(p);
    internal static void GcDbTextEditorParagraph_Delete(GcDbTextEditorParagraph* p) => EngineState.Free(p);

    // The stack scale limits.
    internal static double GcDbTextEditorStack_MaxStackScale() => 1.25;
    internal static double GcDbTextEditorStack_MinStackScale() => 0.25;
}
