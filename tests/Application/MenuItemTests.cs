/*
 * Tests the context-menu item: its Icon setter accepts only 16 by 16 icons, and OnCommand raises
 * Click only for the item's own command id.
 */
using System;
using System.Drawing;
using Solvania.Renvevel.Windows;
using Xunit;

namespace Security.Tests.ApplicationServices
{
    // A context-menu item's icon rule and its command.
    public class MenuItemTests
    {
        public MenuItemTests()
        {
            Layer.Start();
        }

        [Fact]
        public void IconMustBeSixteenBySixteen()
        {
            var item = new MenuItem();
            using (var small = Icon.FromHandle(new Bitmap(16, 16).GetHicon()))
            using (var large = Icon.FromHandle(new Bitmap(32, 32).GetHicon()))
            {
                item.Icon = small;
                // A 32 by 32 icon throws ArgumentException and leaves the earlier icon in place.
                Assert.Throws<ArgumentException>(() => item.Icon = large);
                Assert.Same(small, item.Icon);
            }
        }

        [Fact]
        public void ClickRunsOnlyForTheItemsOwnCommand()
        {
            var item = new MenuItem();
            int clicks = 0;
            item.Click += (sender, e) => clicks++;
            item.OnCommand(7);
            // Only one of the two ids is the new item's own, so exactly one Click is counted.
            item.OnCommand(0);
            Assert.Equal(1, clicks);
        }
    }
}
