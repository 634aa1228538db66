using System;
using System.Collections;
using System.Drawing;
using Solvania.Renvevel.GraphicsSystem;
using Xunit;

namespace Security.Tests.Graphics
{
    public class GraphicsSystemTests
    {
        public GraphicsSystemTests()
        {
            Layer.Start();
        }

        [Fact]
        public void DrawableDescMarksOwnOneBitEachAndFlagsCannotBeChanged()
        {
            var desc = new DrawableDesc();
            desc.MarkedToSkip = true;
            desc.MarkedByGeometry = true;
            Assert.Equal(0x9u, desc.DrawableDescFlags);
            desc.MarkedToSkip = false;
            Assert.Equal(0x8u, desc.DrawableDescFlags);
            Assert.True(desc.MarkedByGeometry);
            Assert.False(desc.MarkedBySelection);

            desc.DrawableDescFlags = 0x8u;
            Assert.Throws<Solvania.Renvevel.Runtime.Exception>(() => desc.DrawableDescFlags = 0x1u);
            Assert.Throws<Solvania.Renvevel.Runtime.Exception>(() => desc.DrawableFlags = 1u);
        }

        [Fact]
        public unsafe void PageParamsCollectionKeepsPageParamsOnlyAndTheyGiveTheEngineTheirPaper()
        {
            var first = new PageParams(new IntPtr(EngineState.Allocate(48)), true);
            var second = new PageParams(new IntPtr(EngineState.Allocate(48)), true);
            var pages = new PageParamsCollection();
            Assert.Equal(0, pages.Add(first));
            pages.Insert(0, second);
            Assert.Equal(1, pages.IndexOf(first));
            Assert.Same(second, pages[0]);
            Assert.Throws<InvalidCastException>(() => ((IList)pages).Add("A4"));
            pages.Remove(second);
            Assert.Single(pages);

            first.setParams(210, 297);
            double* paper = (double*)first.UnmanagedObject.ToPointer();
            Assert.Equal(new[] { 210.0, 297, 0, 0, 0, 0 }, new[] { paper[0], paper[1], paper[2], paper[3], paper[4], paper[5] });
            first.Dispose();
            second.Dispose();
        }

        [Fact]
        public unsafe void DeviceMadeThroughTheEngineSnapsItsPixels()
        {
            void* native = EngineState.Allocate(8);
            EngineState.Set(native, "background", Color.Navy.ToArgb());
            Device device = Device.Create(new IntPtr(native), true, IntPtr.Zero);

            Bitmap snapshot = device.GetSnapshot(new Rectangle(5, 5, 4, 3));
            Assert.Equal(new Size(4, 3), snapshot.Size);
            Assert.Equal(Color.Navy.ToArgb(), snapshot.GetPixel(3, 2).ToArgb());

            Model model = Model.Create(new IntPtr(EngineState.Allocate(8)), true);
            model.Dispose();
            device.Dispose();
            Assert.True(device.IsDisposed);
        }
    }
}
