/*
 * Exercises the engine-backed geometry collections: 3D and 2D point collections, a 2D curve
 * collection and a knot collection. Each test fills a collection, edits it by index and by value,
 * and then checks the contents and lookups. Indexes at or beyond Count, or below zero, must throw
 * ArgumentOutOfRangeException.
 */
using System;
using System.Collections;
using System.Linq;
using Solvania.Renvevel.Geometry;
using Xunit;

namespace Security.Tests.Geometry
{
    public class NativeCollectionTests
    {
        public NativeCollectionTests()
        {
            Layer.Start();
        }

        [Fact]
        public void PointCollectionsKeepTheirPointsInTheEngine()
        {
            using (var points = new Point3dCollection())
            {
                for (int i = 0; i < 12; i++)
                    Assert.Equal(i, points.Add(new Point3d(i, 0, 0)));
                points.Insert(12, new Point3d(0, 1, 0));
                // Removing (3,0,1e-11) deletes the stored (3,0,0), so removal by value matches
                // within tolerance; the Contains check below confirms that point is gone.
                points.Remove(new Point3d(3, 0, 1e-11));
                points[0] = new Point3d(-1, 0, 0);
                // Trace: twelve adds give 12, the insert at the end gives 13, and the removal
                // gives 12 again. The first four X values are -1,1,2,4 because index 0 was
                // overwritten and X=3 was removed.
                Assert.Equal(12, points.Count);
                Assert.Equal(new[] { -1.0, 1, 2, 4 }, points.Cast<Point3d>().Take(4).Select(p => p.X));
                // The point inserted at index 12 slides to 11 once the earlier point is removed.
                Assert.Equal(11, points.IndexOf(new Point3d(0, 1, 0)));
                Assert.False(points.Contains(new Point3d(3, 0, 0)));
                // Index 12 equals Count, one past the last item. Insert accepts an index up to
                // Count (12) but not 13.
                Assert.Throws<ArgumentOutOfRangeException>(() => points[12]);
                Assert.Throws<ArgumentOutOfRangeException>(() => points.Insert(13, Point3d.Origin));
                Assert.Throws<ArgumentOutOfRangeException>(() => points.RemoveAt(-1));
            }
            using (var flat = new Point2dCollection())
            {
                flat.AddRange(new[] { new Point2d(1, 2), new Point2d(3, 4) });
                flat.TrimToSize();
                flat.Add(new Point2d(5, 6));
                flat.RemoveAt(0);
                // After AddRange, the trim, one Add and RemoveAt(0), the collection holds (3,4)
                // and (5,6). ToString(null, null) writes each one without spaces.
                Assert.Equal("(3,4)(5,6)", string.Concat(flat.ToArray().Select(p => p.ToString(null, null))));
            }
        }

        [Fact]
        public void CurveCollectionsHoldTheCurvesTheyWereGiven()
        {
            using (Line2d a = Engine.Line2d(), b = Engine.Line2d())
            using (var curves = new Curve2dCollection())
            {
                curves.Add(a);
                ((IList)curves).Insert(0, b);
                // b is inserted through IList at index 0, which pushes a to index 1; the first
                // item is still typed as Line2d.
                Assert.True(curves[1] == a);
                Assert.IsType<Line2d>(curves.Cast<Curve2d>().First());
                Assert.Equal(1, curves.IndexOf(a));
                curves.Remove(b);
                // Once b is removed, a is the only curve left, so index 1 is out of range.
                Assert.True(curves.Cast<Curve2d>().Single() == a);
                Assert.Throws<ArgumentOutOfRangeException>(() => curves[1]);
            }
        }

        [Fact]
        public void KnotsCountTheirMultiplicityAndKeepRising()
        {
            using (var knots = new KnotCollection())
            {
                foreach (double knot in new[] { 0, 0, 1, 3, 3 })
                    knots.Add(knot);
                // With knots 0,0,1,3,3, index 4 holds 3, which occurs twice, so its multiplicity
                // is 2.
                Assert.Equal(2, knots.GetMultiplicityAt(4));
                // 2.5 lies within the knot range, so Contains is true, but it is not itself a
                // knot, so IsOn is false.
                Assert.True(knots.Contains(2.5));
                Assert.False(knots.IsOn(2.5));
                Assert.Equal(2, knots.GetInterval(2, 2.5, out Interval span));
                span.Dispose();
                knots.Reverse();
                // Reversing mirrors 0,0,1,3,3 into 0,0,2,3,3. SetRange(0, 6) then scales 0..3 to
                // 0..6, giving 0,0,4,6,6.
                knots.SetRange(0, 6);
                Assert.Equal(new[] { 0.0, 0, 4, 6, 6 }, knots.Cast<double>());
                // Inserting 1 at index 2 and then dropping index 0 gives 0,1,4,6,6. Index 5 equals
                // the count of 5, so removing it throws.
                knots.Insert(2, 1);
                knots.RemoveAt(0);
                Assert.Equal(new[] { 0.0, 1, 4, 6, 6 }, knots.Cast<double>());
                Assert.Throws<ArgumentOutOfRangeException>(() => knots.RemoveAt(5));
                Assert.Throws<ArgumentOutOfRangeException>(() => knots.get_Item(-1));
            }
        }
    }
}
