// Stand-ins for the engine's native types that core-db's wrappers point at (opaque native memory; not
// rebuilt here): database core objects, tables, iterators, and the application-side objects of 007.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Each native type here is eight bytes of opaque storage with no members or behaviour, unlike the
/// engine's objects, so the wrappers can only hold and pass pointers to them. The GcDb LineWeight
/// enum declares no values, so its values come only from casts.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcAbstractViewPE { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcApInputBuffer { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcApPromptAndInput { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcApStatusBar { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAbstractViewTableRecord { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAbstractViewportData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockTableRecord { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockTableRecordIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbCamera { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDictionaryWithDefault { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFilteredBlockIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGroup { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHomeView { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHyperlinkCollection { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbIdMappingIter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbLayerTable { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbLongTransWorkSetIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbObjectIterator { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSortentsTable { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDiObservableCollection { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDiObservableEnumCollection { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEdInplaceTextEditor { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEdInplaceTextEditorSettings { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcMenuMacroData { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcRxDictionaryIterator { private long storage; }

namespace GcDb
{
    /// The engine's line weights, in hundredths of a millimetre (the managed LineWeight's values).
    internal enum LineWeight
    {
    }
}
