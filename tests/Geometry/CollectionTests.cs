/*
 * Exercises the value collections (doubles, integers, 3d and 2d vectors) and the line collection
 * through both typed and non-generic IList members: adding, inserting, finding, removing, growing
 * and enumerating, and which indexes each refuses. Each test builds its own collections after the
 * shared layer has started, so no state passes between tests.
 */
using System;
using System.Collections;
using System.Linq;
using Solvania.Renvevel.Geometry;
using Xunit;

namespace Security.Tests.Geometry
{
    public class CollectionTests
    {
        public CollectionTests()
        {
            // The first touch of Layer runs its static constructor once, initializing the loader
            // and opening a drawing before any test code runs.
            Layer.Start();
        }

        [Fact]
        public void ValueCollectionsAddFindRemoveGrowAndEnumerate()
        {
            var doubles = new DoubleCollection();
            // Adds 0, 0.5, ... 5, so 2.0 is the fifth value, at index 4.
            for (int i = 0; i < 11; i++)
                doubles.Add(i * 0.5);
            Assert.Equal(20, doubles.Capacity);
            Assert.Equal(4, doubles.IndexOf(2.0));
            doubles.Remove(2.0);
            doubles.Insert(0, -1);
            // Removing 2.0 and inserting -1 at the front leaves eleven values that begin -1, 0,
            // 0.5, 1, 1.5, 2.5.
            Assert.Equal(new[] { -1, 0, 0.5, 1, 1.5, 2.5 }, doubles.ToArray().Take(6));
            Assert.Equal(11, doubles.Cast<double>().Count());

            var ints = new IntegerCollection(new[] { 3, 1, 4 });
            ints.AddRange(new[] { 1, 5 });
            // The list is 3, 1, 4, 1, 5; IndexOf returns the first 1, and removing it leaves 3, 4,
            // 1, 5.
            Assert.Equal(1, ints.IndexOf(1));
            ints.RemoveAt(1);
            Assert.Equal(new[] { 3, 4, 1, 5 }, ints.Cast<int>());

            var vectors = new Vector3dCollection();
            ((IList)vectors).Add(Vector3d.XAxis);
            vectors.Add(Vector3d.YAxis);
            Assert.True(vectors.Contains(Vector3d.YAxis));
            // Lookup through IList is expected to be exact, so 1e-12 off misses, while IsEqualTo
            // below accepts 1e-11 off under the global tolerance.
            Assert.Equal(-1, ((IList)vectors).IndexOf(new Vector3d(0, 1 + 1e-12, 0)));
            vectors.Remove(Vector3d.XAxis);
            Assert.Equal(new[] { Vector3d.YAxis }, vectors.Cast<Vector3d>());
            Assert.True(Vector3dCollection.IsEqualTo(vectors, new Vector3dCollection(new[] { new Vector3d(0, 1 + 1e-11, 0) }), Tolerance.Global));

            var flat = new Vector2dCollection(new[] { new Vector2d { x = 1 } });
            Assert.Equal(0, ((IList)flat).IndexOf(new Vector2d { x = 1 }));
            Assert.Throws<NotSupportedException>(() => ((IList)flat)[0] = new Vector2d());
        }

        [Fact]
        public void ValueCollectionsRefuseIndexesOutsideTheirCount()
        {
            var doubles = new DoubleCollection(new[] { 1.0 });
            Assert.Throws<ArgumentOutOfRangeException>(() => doubles[1]);
            // Inserting at an index equal to the count appends; an index past the count throws.
            doubles.Insert(1, 2.0);
            Assert.Equal(2.0, doubles[1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => doubles.Insert(3, 2.0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new IntegerCollection().RemoveAt(0));
            var vectors = new Vector3dCollection();
            vectors.Insert(0, Vector3d.XAxis);
            var flat = new Vector2dCollection();
            flat.Insert(0, new Vector2d());
            var ints = new IntegerCollection();
            ints.Insert(0, 5);
            Assert.Equal(new[] { 1, 1, 1 }, new[] { vectors.Count, flat.Count, ints.Count });
            Assert.Throws<ArgumentOutOfRangeException>(() => vectors[1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => vectors.Capacity = -1);
        }

        [Fact]
        public void LineCollectionKeepsItsLines()
        {
            using (Line2d a = Engine.Line2d(), b = Engine.Line2d())
            {
                var lines = new Line2dCollection();
                lines.Add(a);
                lines.Insert(0, b);
                Assert.Equal(1, lines.IndexOf(a));
                lines.Remove(b);
                // The collection is expected to hold the very instance added, not a copy, and to
                // reject a non-line added through IList.
                Assert.Same(a, lines.Cast<Line2d>().Single());
                Assert.Throws<InvalidCastException>(() => ((IList)lines).Add("line"));
            }
        }
    }
}
