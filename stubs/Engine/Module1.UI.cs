// Stand-in for the engine's user-interface exports that 009 calls: the current document window and
// whether it floats, the host's command queue, the drawing view's scroll bars, whether the
// constraints module is loaded, the reference-edit workset and the array being edited, and the
// completion of command and system-variable names.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// The current document's window and whether it floats off the main window; the host sets them.
    internal static IntPtr CurDocWindow;
    internal static bool CurDocWindowFloating;

    /// Whether the host has loaded its constraints module.
    internal static bool ConstraintsLoaded;

    /// The names of the host's commands, as it registers them.
    internal static readonly List<string> HostCommands = new List<string>();

    /// Each macro sent to the host's command line, in order.
    internal static readonly List<string> QueuedCommands = new List<string>();

    /// The objects of the reference-edit workset and of the array item being edited, by id.
    internal static readonly HashSet<IntPtr> RefEditWorkset = new HashSet<IntPtr>();
    internal static readonly HashSet<IntPtr> ArrayEditItem = new HashSet<IntPtr>();

    private static bool ViewScrollBarsShown;

    internal static IntPtr gcedGetCurDocWindow() => CurDocWindow;

    internal static bool gcedIsCurDocWindowFloating() => CurDocWindowFloating && CurDocWindow != IntPtr.Zero;

    internal static bool gcedIsConstraintsLoaded() => ConstraintsLoaded;

    internal static int gcedDoCmd(string macro, bool echo, bool activate, bool wrapUp, bool async, bool cancel)
    {
        lock (AppGate)
            QueuedCommands.Add(macro);
        return 5100;
    }

    internal static void gcedShowViewScrollBars() => ViewScrollBarsShown = !ViewScrollBarsShown;

    internal static bool gcedIsViewScrollBarsShown() => ViewScrollBarsShown;

    internal static bool gcedIsInRefEditWorkset(IntPtr id) => RefEditWorkset.Contains(id);

    internal static bool gcedIsInArrayEditItem(IntPtr id) => ArrayEditItem.Contains(id);

    /// The commands (flags 0), then the system variables (flags 0x20), whose names begin with the
    /// input, ignoring case, each list in name order; returns how many were found.
    internal static int gcedAutoComplete(string input, List<KeyValuePair<string, int>> matches)
    {
        var commands = new List<string>();
        var variables = new List<string>();
        lock (AppGate)
        {
            foreach (string name in HostCommands)
                if (name.StartsWith(input, StringComparison.OrdinalIgnoreCase))
                    commands.Add(name);
            foreach (string name in SystemVariables.Keys)
                if (name.StartsWith(input, StringComparison.OrdinalIgnoreCase))
                    variables.Add(name);
        }
        commands.Sort(StringComparer.OrdinalIgnoreCase);
        variables.Sort(StringComparer.OrdinalIgnoreCase);
        foreach (string name in commands)
            matches.Add(new KeyValuePair<string, int>(name, 0));
        foreach (string name in variables)
            matches.Add(new KeyValuePair<string, int>(name, 0x20));
        return commands.Count + variables.Count;
    }
}
