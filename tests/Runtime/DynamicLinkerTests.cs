/*
 * Runs a host executable under mono with three compiled plug-ins and checks which module events a
 * listening plug-in prints. Build from ExtensionLoaderTests compiles each source to its own
 * temporary DLL. The host gets the listener first, then a plug-in with an empty Initialize, then
 * one whose Initialize throws. The listener subscribes during its own Initialize and removes every
 * handler inside its unloaded handler, so it reports events only between those two points.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Runtime
{
    public class DynamicLinkerTests
    {
        /// A plug-in that tells what it hears of the linker's module events until it hears a module unloaded.
        private const string Listener = @"
using System;
using Solvania.Renvevel.Runtime;
[assembly: ExtensionApplication(typeof(A))]
public class A : IExtensionApplication
{
    ModuleLoadingEventHandler loading = (s, e) => Say(""loading"", e);
    ModuleLoadedEventHandler loaded = (s, e) => Say(""loaded"", e);
    ModuleLoadAbortedEventHandler aborted = (s, e) => Say(""load aborted"", e);
    ModuleUnloadingEventHandler unloading = (s, e) => Say(""unloading"", e);
    static void Say(string what, DynamicLinkerEventArgs e) { Console.WriteLine(""A: "" + what + "" "" + e.FileName); }
    public void Initialize()
    {
        DynamicLinker l = SystemObjects.DynamicLinker;
        l.ModuleLoading += loading; l.ModuleLoaded += loaded; l.ModuleLoadAborted += aborted; l.ModuleUnloading += unloading; l.ModuleUnloaded += Unloaded;
    }
    void Unloaded(object s, DynamicLinkerEventArgs e)
    {
        Say(""unloaded"", e);
        DynamicLinker l = SystemObjects.DynamicLinker;
        l.ModuleLoading -= loading; l.ModuleLoaded -= loaded; l.ModuleLoadAborted -= aborted; l.ModuleUnloading -= unloading; l.ModuleUnloaded -= Unloaded;
    }
    public void Terminate() { }
}";

        /// <summary>
        /// Template whose BODY placeholder becomes the code Initialize runs: an empty body loads
        /// normally, and a throwing body makes the load fail.
        /// </summary>
        private const string Application = @"
[assembly: Solvania.Renvevel.Runtime.ExtensionApplication(typeof(P))]
public class P : Solvania.Renvevel.Runtime.IExtensionApplication
{
    public void Initialize() { BODY }
    public void Terminate() { }
}";

        [Fact]
        public void PluginHearsTheModulesThatTheHostLoadsAndUnloadsWhileSubscribed()
        {
            string a = ExtensionLoaderTests.Build(Listener);
            string b = ExtensionLoaderTests.Build(Application.Replace("BODY", ""));
            string c = ExtensionLoaderTests.Build(Application.Replace("BODY", "throw new System.InvalidOperationException();"));
            string host = Path.Combine(Path.GetDirectoryName(typeof(ExtensionLoader).Assembly.Location), "Host.exe");
            // Each path is wrapped in double quotes and joined with spaces, so a path containing
            // spaces reaches the host as one argument.
            var start = new ProcessStartInfo("mono", string.Join(" ", new[] { host, a, b, c }.Select(f => "\"" + f + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            string[] heard;
            using (Process process = Process.Start(start))
            {
                // Closing input means any read of standard input by the host ends at once instead
                // of waiting on the test.
                process.StandardInput.Close();
                // Output is read to the end before waiting for exit, so a full output pipe cannot
                // block the host while the test waits; only the listener's lines, which start with
                // A: , are kept.
                heard = process.StandardOutput.ReadToEnd().Split('\n').Where(line => line.StartsWith("A: ")).ToArray();
                process.WaitForExit();
            }
            // The listener hears its own load but not its loading, sees c aborted with no unload,
            // and stops after b is unloaded, so no unload of a appears.
            Assert.Equal(new[] { "loaded " + a, "loading " + b, "loaded " + b, "loading " + c, "load aborted " + c, "unloading " + b, "unloaded " + b }.Select(line => "A: " + line), heard);
        }
    }
}
