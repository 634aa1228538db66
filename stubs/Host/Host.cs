// Stand-in for the host, the CAD program that loads the layer (not here): it starts the layer as the host
// does, loads each plug-in assembly named on its command line as a module through the engine's dynamic
// linker, so that the layer's own loader initializes it, says what it loaded, runs the commands typed on its
// standard input, a line each, until the end of input, and when it exits unloads the modules there and ends the
// applications. Its main window (a WinForms form) is made when the layer first asks for it; it gives the layer
// the system variables that the layer reads, as they are when the host starts.
using System;
using System.Collections.Generic;
using System.Reflection;
using Solvania.Renvevel.Runtime;

internal static class Host
{
    private static unsafe int Main(string[] args)
    {
        ExtensionLoader.Initialize();
        // The host opens a drawing, which becomes the working database.
        Module1.HostOpenDrawing();
        System.Windows.Forms.Form mainWindow = null;
        Module1.HostMainWindow = () => (mainWindow ?? (mainWindow = new System.Windows.Forms.Form { Text = "Host" })).Handle;
        foreach (string name in new[] { "MENUBAR", "STATUSBAR", "COLORTHEME", "CLEANSCREENSTATE", "BLOCKEDITOR", "TEXTEDITOR", "HATCHCREATION", "ARRAYCREATION", "ARRAYEDITSTATE" })
            Module1.gcedSetVar(name, (short)0);
        Module1.gcedSetVar("REFEDITNAME", "");
        int failures = 0;
        var modules = new List<string>();
        try
        {
            foreach (string fileName in args)
            {
                try
                {
                    Assembly assembly = null;
                    // The loader keeps no assembly whose application failed to initialize.
                    if (!Module1.RxDynamicLinkerLoadModule(Module1.RxDynamicLinker(), fileName, () => ExtensionLoader.IsLoaded((assembly = Assembly.LoadFrom(fileName)).Location)))
                        throw new InvalidOperationException("its application did not initialize");
                    modules.Add(fileName);
                    Console.WriteLine("Host: loaded {0} from {1}", assembly.GetName().Name, assembly.Location);
                }
                catch (System.Exception e)
                {
                    Console.Error.WriteLine("Host: {0} did not load: {1}", fileName, e.Message);
                    failures++;
                }
            }
            string command;
            while ((command = Console.ReadLine()) != null)
                if (!Module1.HostRunCommand(command))
                    Console.WriteLine("Host: unknown command {0}", command);
        }
        finally
        {
            // The last module loaded is unloaded first.
            modules.Reverse();
            foreach (string fileName in modules)
                Module1.RxDynamicLinkerUnloadModule(Module1.RxDynamicLinker(), fileName);
            ExtensionLoader.Terminate();
        }
        return failures == 0 ? 0 : 1;
    }
}
