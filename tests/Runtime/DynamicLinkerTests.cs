using System.Collections.Generic;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Runtime
{
    public class DynamicLinkerTests
    {
        public DynamicLinkerTests()
        {
            Layer.Start();
        }

        [Fact]
        public void ModuleEventsReachTheirSubscribersWhileSubscribed()
        {
            var heard = new List<string>();
            ModuleLoadedEventHandler loaded = (sender, e) => heard.Add("loaded " + e.FileName);
            ModuleUnloadingEventHandler unloading = (sender, e) => heard.Add("unloading " + e.FileName);
            SystemObjects.DynamicLinker.ModuleLoaded += loaded;
            SystemObjects.DynamicLinker.ModuleUnloading += unloading;
            SystemObjects.DynamicLinker.FireModuleLoaded(new DynamicLinkerEventArgs("a.dll"));
            SystemObjects.DynamicLinker.ModuleLoaded -= loaded;
            SystemObjects.DynamicLinker.FireModuleLoaded(new DynamicLinkerEventArgs("b.dll"));
            SystemObjects.DynamicLinker.FireModuleUnloading(new DynamicLinkerEventArgs("a.dll"));
            SystemObjects.DynamicLinker.ModuleUnloading -= unloading;
            SystemObjects.DynamicLinker.FireModuleUnloading(new DynamicLinkerEventArgs("c.dll"));
            Assert.Equal(new[] { "loaded a.dll", "unloading a.dll" }, heard);
        }
    }
}
