/*
 * Drives the graphics interface wrappers over engine memory allocated through EngineState. A
 * custom drawable draws a circle and a shell into a world draw, and the test reads back what the
 * engine recorded for each call and for the colour trait. It also checks the viewport's
 * model-transform stack, the vertex data mapping channels, and a polyline collection growing and
 * shifting.
 */
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Xunit;

namespace Security.Tests.Graphics
{
    public unsafe class DrawTests
    {
        public DrawTests()
        {
            Layer.Start();
        }

        private sealed class MarkDrawable : Drawable
        {
            internal FaceData Faces = new FaceData();

            internal MarkDrawable() : base(new IntPtr(EngineState.Allocate(8)), false) { }

            /// <summary>
            /// The trait colour is set to 1 before drawing, and the test reads it back from the
            /// traits child. The shell gets one point, the face list {1, 0}, nulls for the other
            /// data and this drawable's FaceData.
            /// </summary>
            protected internal override bool SubWorldDraw(WorldDraw wd)
            {
                wd.SubEntityTraits.Color = 1;
                wd.Geometry.Circle(new Point3d(1, 2, 0), 3, Vector3d.ZAxis);
                var points = new Point3dCollection();
                points.Add(Point3d.Origin);
                wd.Geometry.Shell(points, new IntegerCollection(new[] { 1, 0 }), null, Faces, null, false);
                return true;
            }
        }

        [Fact]
        public void AWorldDrawCarriesWhatADrawableDrawsToTheEngineWithItsValues()
        {
            void* native = EngineState.Allocate(8);
            var drawable = new MarkDrawable();
            Assert.True(drawable.SubWorldDraw(new ImpWorldDraw(new IntPtr(native), false)));

            // Each geometry call is stored in call order in the geometry child's drawn list, as an
            // object array holding the call name followed by its arguments.
            var drawn = EngineState.Get<List<object[]>>(Module1.GiChild(native, "geometry"), "drawn");
            Assert.Equal(new object[] { "circle", new Point3d(1, 2, 0), 3.0, Vector3d.ZAxis }, drawn[0]);
            // The point and integer collections come back as plain arrays, the nulls stay null,
            // and the same FaceData instance is recorded.
            Assert.Equal(new object[] { "shell", new object[] { Point3d.Origin }, new object[] { 1, 0 }, null, drawable.Faces, null, false }, drawn[1]);
            Assert.Equal((short)1, EngineState.Get<short>(Module1.GiChild(native, "traits"), "color"));
        }

        [Fact]
        public void AViewportDrawsGeometryStacksTransformsAndVertexDataKeepsEachChannel()
        {
            void* native = EngineState.Allocate(8);
            ViewportGeometry geometry = new ImpViewportDraw(new IntPtr(native), false).Geometry;
            // A push followed by a pop restores the identity transform. A pop with nothing left on
            // the stack returns false.
            Assert.True(geometry.PushModelTransform(new Vector3d(1, 0, 0)));
            Assert.NotEqual(Matrix3d.Identity, geometry.ModelToWorldTransform);
            Assert.True(geometry.PopModelTransform());
            Assert.Equal(Matrix3d.Identity, geometry.ModelToWorldTransform);
            Assert.False(geometry.PopModelTransform());

            var vertices = new VertexData();
            Point3d[] coords = { Point3d.Origin };
            // Coordinates set for one channel come back as the same array instance, while a
            // different channel reports none.
            vertices.set_MappingCoords(MapChannel.MapChannels, coords);
            Assert.Same(coords, vertices.get_MappingCoords(MapChannel.MapChannels));
            Assert.Null(vertices.get_MappingCoords(MapChannel.AllChannels));
        }

        [Fact]
        public void APolylineCollectionGrowsPastItsCapacityAndShiftsOnRemove()
        {
            // The capacity is 1, yet the second Add succeeds at index 1. Removing index 0 leaves
            // one item, so index 1 then throws on read and on RemoveAt.
            var polylines = new PolylineCollection(1);
            polylines.Add(null);
            Assert.Equal(1, polylines.Add(null));
            Assert.Equal(2, polylines.Count);
            polylines.RemoveAt(0);
            Assert.Equal(1, polylines.Count);
            Assert.Throws<ArgumentOutOfRangeException>(() => polylines[1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => polylines.RemoveAt(1));
        }
    }
}
