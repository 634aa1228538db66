// Stand-in for the engine's native application-services types that 007 and 008 hold by pointer
// (palettes, palette sets, dialog tab managers, document windows, the status bar, window handles, COM
// pointers): opaque, as the engine keeps them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CGdUiPalette { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CGdUiPaletteSet { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcMgPaletteSet { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CGdUiTabExtensionManager { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CApplicationReactorImplEx { private long storage; }
// Public: DocumentWindowCollection.LookupDocumentWindow, a public method, takes one.
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcApDocWindow { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct HWND__ { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IUnknown { private long storage; }

/// The engine's managed-reactor support: which application reactors the layer has asked for.
internal static class CdArxMgdSupport
{
    internal enum CMgdDbReactors
    {
        etApplicationReactorBeginCustomizationMode,
        etApplicationReactorEndCustomizationMode,
        etApplicationReactorDisplayingOptionsDialog,
        etApplicationReactorDisplayingDrafSettingsDialog,
        etApplicationReactorDisplayingCustomizeDialog,
    }
}
