/*
 * Compiles small plug-in sources at run time and checks how loading them feeds the extension
 * loader and the application holder. DynamicLinkerTests also uses Build. The Application template
 * appends to a static Log on each Initialize and Terminate call, and the tests read that Log back
 * by reflection. Each test first calls Layer.Start.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using Microsoft.CSharp;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Runtime
{
    public class ExtensionLoaderTests
    {
        private const string Application = @"
using Solvania.Renvevel.Runtime;
[assembly: ExtensionApplication(typeof(P))]
public class P : IExtensionApplication
{
    public static string Log = """";
    public void Initialize() { Log += ""I""; BODY }
    public void Terminate() { Log += ""T""; }
}";

        public ExtensionLoaderTests()
        {
            Layer.Start();
        }

        internal static string Build(string source)
        {
            // A dashless GUID gives every build a new file name, so the assemblies that one test
            // process loads never share a path.
            string fileName = Path.Combine(Path.GetTempPath(), "plugin" + Guid.NewGuid().ToString("N") + ".dll");
            var options = new CompilerParameters(new[] { typeof(ExtensionLoader).Assembly.Location }, fileName);
            // The Errors collection also holds warnings, so the source must compile with neither.
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(options, source).Errors);
            return fileName;
        }

        private static string Log(Assembly plugin) => (string)plugin.GetType("P").GetField("Log").GetValue(null);

        [Fact]
        public void PluginIsInitializedOnLoadAndTerminatedAtExit()
        {
            string fileName = Build(Application.Replace("BODY", ""));
            Assembly plugin = Assembly.LoadFrom(fileName);
            Assert.Equal("I", Log(plugin));
            Assert.True(ExtensionLoader.IsLoaded(fileName));
            Assert.False(ExtensionLoader.IsLoaded(Path.ChangeExtension(fileName, ".other.dll")));
            // Ending the loader calls Terminate on the application it kept, which turns Log into
            // IT.
            ExtensionLoader.Terminate();
            Assert.Equal("IT", Log(plugin));
        }

        [Fact]
        public void AssemblyWithoutTheAttributeLoadsAndCountsAsLoaded()
        {
            string fileName = Build("public class Q { }");
            Assembly.LoadFrom(fileName);
            Assert.True(ExtensionLoader.IsLoaded(fileName));
        }

        [Fact]
        public void ApplicationThatFailsToInitializeIsNotKept()
        {
            string fileName = Build(Application.Replace("BODY", "throw new System.InvalidOperationException();"));
            // Record.Exception swallows whatever the load throws, so the test checks only that the
            // loader keeps no record of the file.
            Xunit.Record.Exception(() => Assembly.LoadFrom(fileName));
            Assert.False(ExtensionLoader.IsLoaded(fileName));
        }

        private class Counting : IExtensionApplication
        {
            internal string Log = "";
            public void Initialize() => Log += "I";
            public void Terminate() => Log += "T";
        }

        [Fact]
        public void HolderEndsItsApplicationOnceAndOnlyOnDispose()
        {
            var application = new Counting();
            var holder = new ExtensionApplicationHolder(application);
            Assert.Equal("I", application.Log);
            // The second Dispose must not call Terminate again, so Log stays IT rather than ITT; a
            // holder of null must also dispose without throwing.
            holder.Dispose();
            holder.Dispose();
            Assert.Equal("IT", application.Log);
            new ExtensionApplicationHolder(null).Dispose();
        }
    }
}
