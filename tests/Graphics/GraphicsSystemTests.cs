/*
 * Covers the graphics system wrappers: drawable descriptor flag bits, a page params collection,
 * paper sizes written into engine memory, snapshots from a device and from a view, and a view's
 * camera settings. Native objects are blocks from EngineState, seeded with values such as a
 * background colour before the wrapper reads them. The wrappers are disposed at the end.
 */
using System;
using System.Collections;
using System.Drawing;
using Solvania.Renvevel.Geometry;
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
            // MarkedToSkip maps to bit 0x1 and MarkedByGeometry to bit 0x8. Setting both gives
            // 0x9, and clearing the first leaves 0x8 with MarkedBySelection still clear.
            Assert.Equal(0x9u, desc.DrawableDescFlags);
            desc.MarkedToSkip = false;
            Assert.Equal(0x8u, desc.DrawableDescFlags);
            Assert.True(desc.MarkedByGeometry);
            Assert.False(desc.MarkedBySelection);

            // Writing back the current value 0x8 is accepted. Writing 0x1 throws the runtime
            // Exception, and so does writing to DrawableFlags.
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
            // first is added at index 0, and inserting second ahead of it moves first to index 1.
            Assert.Equal(0, pages.Add(first));
            pages.Insert(0, second);
            Assert.Equal(1, pages.IndexOf(first));
            Assert.Same(second, pages[0]);
            // Adding a string through the non-generic IList is rejected with InvalidCastException,
            // so the collection holds only PageParams.
            Assert.Throws<InvalidCastException>(() => ((IList)pages).Add("A4"));
            pages.Remove(second);
            Assert.Single(pages);

            // The 48-byte block holds six doubles. setParams writes 210 and 297 into the first
            // two, and the remaining four read 0.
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
            // The background stored on the device block is the colour the snapshot pixel reads
            // back. The bitmap's size follows the rectangle's width and height, 4 by 3.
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

        [Fact]
        public unsafe void ViewMadeThroughTheEngineGivesItsCameraOnAndSnapsThroughItsDevice()
        {
            void* native = EngineState.Allocate(8);
            View view = View.Create(new IntPtr(native), true, false);
            // No device has been attached to the view yet, so Device is null.
            Assert.Null(view.Device);

            // SetView stores the position, up vector and field width and height on the view's
            // block, and the projection there reads Parallel.
            view.SetView(new Point3d(0, 0, 10), Point3d.Origin, Vector3d.YAxis, 40, 30);
            Assert.Equal(new Point3d(0, 0, 10), EngineState.Get<Point3d>(native, "position"));
            Assert.Equal(Vector3d.YAxis, EngineState.Get<Vector3d>(native, "upVector"));
            Assert.Equal(new[] { 40.0, 30 }, new[] { EngineState.Get<double>(native, "fieldWidth"), EngineState.Get<double>(native, "fieldHeight") });
            Assert.Equal(Projection.Parallel, EngineState.Get<Projection>(native, "projection"));

            // The host adds the view to a device.
            void* device = EngineState.Allocate(8);
            EngineState.Set(device, "background", Color.Teal.ToArgb());
            // Setting the device entry after the view was created is enough for Device to return
            // that block and for the snapshot to take its teal background.
            EngineState.Set(native, "device", (ulong)device);
            Assert.Equal(new IntPtr(device), view.Device.UnmanagedObject);
            Assert.Equal(Color.Teal.ToArgb(), view.GetSnapshot(new Rectangle(0, 0, 2, 2)).GetPixel(1, 1).ToArgb());
            view.Dispose();
        }
    }
}
