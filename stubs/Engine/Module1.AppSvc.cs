// Stand-in for the engine's application-services exports that 007 and 008 call: the text and graphics
// screens, the application reactors the layer attaches, the host's main window and system variables,
// the palette set's docking sides, and the copy/destroy helpers of the 8-byte native holders.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    private static readonly object AppGate = new object();
    private static readonly Dictionary<CdArxMgdSupport.CMgdDbReactors, int> AppReactors = new Dictionary<CdArxMgdSupport.CMgdDbReactors, int>();
    private static readonly Dictionary<string, object> SystemVariables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

    /// Gives the host's main window; the host sets it when it starts.
    internal static Func<IntPtr> HostMainWindow;

    /// Which screen the host shows: true for the text screen.
    internal static bool TextScreenShown;

    internal static int gcedTextScr()
    {
        TextScreenShown = true;
        return 5100;
    }

    internal static int gcedGraphScr()
    {
        TextScreenShown = false;
        return 5100;
    }

    /// Attaches the application reactor for the event (once more for each call).
    internal static void CMgdDbReactorsAddRef(CdArxMgdSupport.CMgdDbReactors reactor)
    {
        lock (AppGate)
        {
            AppReactors.TryGetValue(reactor, out int count);
            AppReactors[reactor] = count + 1;
        }
    }

    /// Detaches the application reactor for the event.
    internal static void CMgdDbReactorsRelease(CdArxMgdSupport.CMgdDbReactors reactor)
    {
        lock (AppGate)
            AppReactors.Remove(reactor);
    }

    internal static bool CMgdDbReactorsIsAttached(CdArxMgdSupport.CMgdDbReactors reactor)
    {
        lock (AppGate)
            return AppReactors.ContainsKey(reactor);
    }

    /// The host's main window, as the host gives it.
    internal static IntPtr adsw_gcadMainWnd() => HostMainWindow == null ? IntPtr.Zero : HostMainWindow();

    /// The value of a system variable as the host holds it; 5100 when it has one, -5001 when not.
    internal static int gcedGetVar(string name, out object value)
    {
        lock (AppGate)
            return SystemVariables.TryGetValue(name, out value) ? 5100 : -5001;
    }

    internal static int gcedSetVar(string name, object value)
    {
        lock (AppGate)
            SystemVariables[name] = value;
        return 5100;
    }

    /// The sides a palette set may dock to.
    internal static void eha(CGdUiPaletteSet* pSet, uint dockSides) => EngineState.Set(pSet, "dockSides", dockSides);

    /// The native palette set of a managed one, with no palettes yet.
    internal static GcMgPaletteSet* GcMgPaletteSetCreate(string name, Guid toolId)
    {
        var pSet = (GcMgPaletteSet*)EngineState.Allocate(8);
        EngineState.Set(pSet, "name", name);
        EngineState.Set(pSet, "toolId", toolId);
        return pSet;
    }

    /// Palettes are kept in the set's "palettes" list, in order.
    internal static int GcMgPaletteSetCount(GcMgPaletteSet* pSet) => EngineState.Get(pSet, "palettes", new List<ulong>()).Count;

    internal static CGdUiPalette* GcMgPaletteSetGetAt(GcMgPaletteSet* pSet, int index) => (CGdUiPalette*)EngineState.Get(pSet, "palettes", new List<ulong>())[index];

    /// Keeps the set's docking sides, place, size and visibility as its saved state.
    internal static void GcMgPaletteSetSaveState(GcMgPaletteSet* pSet)
    {
        var hwnd = (HWND__*)pSet;
        int* rect = stackalloc int[4];
        HWNDWrapper.GetWindowRect(hwnd, rect);
        EngineState.Set(pSet, "savedState", (EngineState.Get(pSet, "dockSides", 0u), rect[0], rect[1], rect[2] - rect[0], rect[3] - rect[1], HWNDWrapper.IsWindowVisible(hwnd) != 0));
    }

    // Copy and destroy of the 8-byte holders (ATL stubs cache entries, NativeValueHolder).
    internal static void crh(ff* instance, ff* other) => *(long*)instance = *(long*)other;
    internal static void crg(ff* instance) => *(long*)instance = 0;
    internal static void crj(fg* instance, fg* other) => *(long*)instance = *(long*)other;
    internal static void cri(fg* instance) => *(long*)instance = 0;
    internal static void crk(fs* instance, fs* other) => *(long*)instance = *(long*)other;
    internal static void doy(fs* instance) => *(long*)instance = 0;
    internal static void edn(ATL.ft* instance, ATL.ft* other) => *(long*)instance = *(long*)other;
    internal static void edm(ATL.ft* instance) => *(long*)instance = 0;
    internal static void dwy(NativeValueHolder* target, NativeValueHolder* source) => *(long*)target = *(long*)source;
    internal static void dwx(NativeValueHolder* target) => *(long*)target = 0;
}
