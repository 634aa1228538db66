/*
 * Drives a palette set through its public properties and checks, in order, what its handlers hear:
 * state, move, size and destroy events.
 */
using System.Collections.Generic;
using Solvania.Renvevel.Windows;
using Xunit;

namespace Security.Tests.ApplicationServices
{
    // A palette set's window tells the set's handlers when it is shown or hidden, moved, resized
    // and destroyed.
    public class PaletteSetTests
    {
        public PaletteSetTests()
        {
            Layer.Start();
        }

        [Fact]
        public void ChangesOfTheSetReachItsHandlers()
        {
            var set = new PaletteSet("Tools");
            var heard = new List<string>();
            set.StateChanged += (sender, e) => heard.Add("state " + e.NewState);
            set.PaletteSetMoved += (sender, e) => heard.Add("moved " + e.X + "," + e.y);
            set.SizeChanged += (sender, e) => heard.Add("size " + e.Width + "x" + e.Height + " " + e.DeviceIndependentWidth + "x" + e.DeviceIndependentHeight);
            set.PaletteSetDestroy += (sender, e) => heard.Add("destroy " + set.Location);
            set.Visible = true;
            // Showing a set that is already visible raises no second state event.
            set.Visible = true;
            set.Location = new System.Drawing.Point(10, 20);
            set.Size = new System.Drawing.Size(300, 150);
            // Setting the same size again raises no second size event. For this set the
            // device-independent size is expected to equal the pixel size.
            set.Size = new System.Drawing.Size(300, 150);
            set.Visible = false;
            // Dispose raises PaletteSetDestroy while Location can still be read, so the last entry
            // records the moved position.
            set.Dispose();
            Assert.Equal(new[] { "state Show", "moved 10,20", "size 300x150 300x150", "state Hide", "destroy {X=10,Y=20}" }, heard);
        }
    }
}
