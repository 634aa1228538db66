// Stand-in for the engine's application-services exports that 007 and 008 call: the text and graphics
// screens, the application reactors the layer attaches (they tell the layer when the host shows its
// Options, Drafting Settings and Customize dialogs or enters and leaves customization mode), the host's
// main window, commands and system variables, the palette set and its window (which tells the managed set
// when it is shown or hidden, moved, resized or destroyed), and the copy/destroy helpers of the 8-byte
// native holders.
using System;
using System.Collections.Generic;
using Application = Solvania.Renvevel.ApplicationServices.Application;
using PaletteSet = Solvania.Renvevel.Windows.PaletteSet;
using Reactor = CdArxMgdSupport.CMgdDbReactors;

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

    /// Runs one of the host's commands as typed: OPTIONS, DSETTINGS and CUI show their dialog, CUI in
    /// customization mode; false for a command the host does not have.
    internal static bool HostRunCommand(string command)
    {
        switch (command.Trim().ToUpperInvariant())
        {
            case "OPTIONS":
                HostShowTabbedDialog(Reactor.etApplicationReactorDisplayingOptionsDialog);
                return true;
            case "DSETTINGS":
                HostShowTabbedDialog(Reactor.etApplicationReactorDisplayingDrafSettingsDialog);
                return true;
            case "CUI":
                HostCustomizationMode(true);
                HostShowTabbedDialog(Reactor.etApplicationReactorDisplayingCustomizeDialog);
                HostCustomizationMode(false);
                return true;
        }
        return false;
    }

    /// The host shows the dialog with its tab manager; the reactor for it tells the layer while a handler holds it.
    private static void HostShowTabbedDialog(Reactor dialog)
    {
        var pTabMgr = (CGdUiTabExtensionManager*)EngineState.Allocate(8);
        if (CMgdDbReactorsIsAttached(dialog))
        {
            if (dialog == Reactor.etApplicationReactorDisplayingOptionsDialog)
                Application.addOptionsDlgTab(pTabMgr);
            else if (dialog == Reactor.etApplicationReactorDisplayingDrafSettingsDialog)
                Application.addDrawingSettingsDlgTab(pTabMgr);
            else
                Application.addCustomizeDlgTab(pTabMgr);
        }
        EngineState.Free(pTabMgr);
    }

    /// The host enters or leaves customization mode; the reactor for it tells the layer while a handler holds it.
    private static void HostCustomizationMode(bool enter)
    {
        if (CMgdDbReactorsIsAttached(enter ? Reactor.etApplicationReactorBeginCustomizationMode : Reactor.etApplicationReactorEndCustomizationMode))
            Application.OnCustomizationModeChange(enter);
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

    /// The native palette set of a managed one, with no palettes yet; it keeps its managed set.
    internal static GcMgPaletteSet* GcMgPaletteSetCreate(PaletteSet set, string name, Guid toolId)
    {
        var pSet = (GcMgPaletteSet*)EngineState.Allocate(8);
        EngineState.Set(pSet, "managed", set);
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

    /// The set's window tells its managed set that it was moved or resized (WM_MOVE, WM_SIZE).
    internal static void GcMgPaletteSetMovedOrSized(GcMgPaletteSet* pSet, System.Drawing.Rectangle was, System.Drawing.Rectangle now)
    {
        var set = EngineState.Get<PaletteSet>(pSet, "managed");
        if (set != null && now.Location != was.Location)
            set.FireMoved(now.X, now.Y);
        if (set != null && now.Size != was.Size)
            set.FireSizeChange(now.Width, now.Height);
    }

    /// The set's window tells its managed set that it was shown or hidden (WM_SHOWWINDOW).
    internal static void GcMgPaletteSetShown(GcMgPaletteSet* pSet, bool was, bool shown)
    {
        if (was != shown)
            EngineState.Get<PaletteSet>(pSet, "managed")?.FireStateChange(shown ? Solvania.Renvevel.Windows.StateEventIndex.Show : Solvania.Renvevel.Windows.StateEventIndex.Hide);
    }

    /// Destroys the set and its window, which tells its managed set first (WM_DESTROY).
    internal static void GcMgPaletteSetDestroy(GcMgPaletteSet* pSet)
    {
        EngineState.Get<PaletteSet>(pSet, "managed")?.FireDestroy();
        EngineState.Free(pSet);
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
