using System.Collections.Generic;
using Solvania.Renvevel.Windows;
using Xunit;

namespace Security.Tests.ApplicationServices
{
    // Job 24: a palette set's events reach their subscribers with what the host reports.
    public class PaletteSetTests
    {
        public PaletteSetTests()
        {
            Layer.Start();
        }

        [Fact]
        public void FireMethodsReachSubscribersWithTheirArguments()
        {
            using (var set = new PaletteSet("Tools"))
            {
                var heard = new List<string>();
                set.Size = new System.Drawing.Size(300, 150);
                set.PaletteSetMoved += (sender, e) => heard.Add("moved " + e.X + "," + e.y);
                set.SizeChanged += (sender, e) => heard.Add("size " + e.Width + "x" + e.Height + " " + e.DeviceIndependentWidth + "x" + e.DeviceIndependentHeight);
                set.StateChanged += (sender, e) => heard.Add("state " + (int)e.NewState);
                set.PaletteAddContextMenu += (sender, e) => e.MenuItems.Add(new MenuItem { Text = "Extra" });
                set.Save += (sender, e) => heard.Add("save " + e.ConfigurationSection.IsReadOnly);
                set.FireMoved(10, 20);
                set.FireSizeChange(40, 50);
                set.FireStateChange((StateEventIndex)1);
                var items = new List<MenuItem>();
                set.FireAddContextMenuItems(items, new List<int>(), 0, 0);
                unsafe { set.FireSave(null); }
                Assert.Equal(new[] { "moved 10,20", "size 40x50 300x150", "state 1", "save False" }, heard);
                Assert.Equal("Extra", items[0].Text);
                Assert.Equal(new System.Drawing.Size(300, 150), set.Size);
            }
        }

        [Fact]
        public void DestroySavesTheStateBeforeHandlersRun()
        {
            using (var set = new PaletteSet("Tools"))
            {
                object saved = null;
                set.PaletteSetDestroy += (sender, e) => { unsafe { saved = EngineState.Get<object>((void*)set.UnmanagedObject, "savedState"); } };
                set.FireDestroy();
                Assert.NotNull(saved);
                Assert.Empty(set);
            }
        }
    }
}
