/*
 * Tests planes and lines made through Engine, where the coefficients a, b, c, d describe
 * ax+by+cz+d=0, as the expected distances and closest points show. Each test disposes its entities
 * with using and checks intersections, parallelism, offsets and tolerances against hand-worked
 * answers.
 */
using System;
using System.Linq;
using Solvania.Renvevel.Geometry;
using Xunit;

namespace Security.Tests.Geometry
{
    public class EntityTests
    {
        public EntityTests()
        {
            Layer.Start();
        }

        [Fact]
        public void PlanesAnswerFromTheCoefficientsTheyWereSet()
        {
            // floor is z=0, shelf is 2z-10=0 (z=5) and wall is x-3=0 (x=3); the shelf lies 5 from
            // the origin and (1,2,-7) projects to (1,2,5).
            using (Plane floor = Engine.Plane(0, 0, 1, 0), shelf = Engine.Plane(0, 0, 2, -10), wall = Engine.Plane(1, 0, 0, -3))
            {
                Assert.True(floor.IsParallelTo(shelf));
                Assert.False(floor.IsCoplanarTo(shelf));
                Assert.True(floor.IsPerpendicularTo(wall));
                Assert.Equal(5.0, shelf.DistanceTo(Point3d.Origin));
                Assert.True(shelf.ClosestPointTo(new Point3d(1, 2, -7)).IsEqualTo(new Point3d(1, 2, 5), Tolerance.Global));
                Assert.True(shelf.IsOn(new Point3d(9, 9, 5), new Point2d()));
                // Parallel distinct planes share no line, so null is expected.
                Assert.Null(floor.IntersectWith(shelf));
                using (var copy = (Plane)shelf.Clone())
                {
                    // Changing shelf to x=0 must leave the clone at z=5, which is coplanar with
                    // -z+5=0 despite the flipped normal.
                    shelf.Set(1, 0, 0, 0);
                    Assert.True(copy.IsCoplanarTo(Engine.Plane(0, 0, -1, 5)));
                    Assert.True(shelf.IsParallelTo(wall));
                }
            }
        }

        [Fact]
        public void TheLineTwoPlanesShareGivesPointsOnIt()
        {
            using (Plane floor = Engine.Plane(0, 0, 1, 0), wall = Engine.Plane(1, 0, 0, -3))
            using (Line3d edge = floor.IntersectWith(wall))
            {
                Assert.True(edge.IsOn(new Point3d(3, -7, 0)));
                // edge is x=3, z=0 along y; a z offset of 1e-9 is expected to fall outside the
                // point tolerance.
                Assert.False(edge.IsOn(new Point3d(3, -7, 1e-9)));
                Assert.True(edge.IsOn(wall));
                Assert.True(edge.IsPerpendicularTo(Engine.Plane(0, 5, 0, 1)));
                Assert.False(edge.IsClosed());
                using (PointOnCurve3d foot = edge.GetNormalPoint(new Point3d(3, 4, 9)))
                {
                    Assert.True(foot.Curve == edge);
                    // The foot from (3,4,9) is (3,4,0), and the expected parameter 4 means the
                    // parameter runs with y on this line.
                    Assert.Equal(4.0, foot.Parameter, 12);
                    Assert.False(foot.IsSingular());
                }
                Point3d[] crossing = Engine.Plane(0, 1, 0, -2).IntersectWith(edge);
                Assert.True(crossing.Single().IsEqualTo(new Point3d(3, 2, 0), Tolerance.Global));
                // floor contains the whole edge, and the expected answer is an empty array rather
                // than null.
                Assert.Empty(floor.IntersectWith(edge));
            }
        }

        [Fact]
        public void LinesMeetOverlapAndOffsetThroughTheEngine()
        {
            // x is the x axis and y is the line x=2 on the floor, so they cross at (2,0,0).
            using (Plane floor = Engine.Plane(0, 0, 1, 0))
            using (Line3d x = floor.IntersectWith(Engine.Plane(0, 1, 0, 0)), y = floor.IntersectWith(Engine.Plane(1, 0, 0, -2)))
            {
                Assert.True(x.IntersectWith(y).Single().IsEqualTo(new Point3d(2, 0, 0), Tolerance.Global));
                Assert.True(x.IsPerpendicularTo(y));
                Assert.True(x.IsCoplanarWith(y, out Plane plane));
                Assert.True(plane.IsCoplanarTo(floor));
                Assert.Null(x.Overlap(y));
                // Offsetting the x axis by 1.5 about the z normal gives y=1.5 or y=-1.5; either
                // side is accepted.
                Curve3d offset = x.GetTrimmedOffset(1.5, Vector3d.ZAxis, OffsetCurveExtensionType.Fillet).Single();
                Assert.True(offset.IsOn(new Point3d(7, 1.5, 0)) || offset.IsOn(new Point3d(7, -1.5, 0)));
                Assert.True(((LinearEntity3d)offset).IsColinearTo((LinearEntity3d)offset.Clone()));
                Assert.True(x.Overlap((LinearEntity3d)x.Clone()) is Line3d);
                Assert.True(x.IsLinear(out Line3d line) && line.IsColinearTo(x));
                Assert.False(x.IsDegenerate(out Entity3d point));
                // The native offset entity stores x's pointer under curve, and Curve must come
                // back wrapping that same pointer.
                using (var around = OffsetCurve3d.Create(Engine.Entity("AcGeOffsetCurve3d", ("curve", (ulong)(long)x.UnmanagedObject)), true))
                    Assert.Equal(x.UnmanagedObject, around.Curve.UnmanagedObject);
                using (Line2d flat = Engine.Line2d())
                using (var aside = OffsetCurve2d.Create(Engine.Entity("AcGeOffsetCurve2d", ("curve", (ulong)(long)flat.UnmanagedObject)), true))
                    Assert.IsType<Line2d>(aside.Curve);
            }
        }

        [Fact]
        public void ParallelAndPerpendicularHoldWithinTheVectorTolerance()
        {
            // The normals lean by about 0.5e-10 and 2e-10; the default tolerance is expected to
            // take only the first, and one built from 1e-9 and 1e-10 to take both.
            using (Plane floor = Engine.Plane(0, 0, 1, 0), tilted = Engine.Plane(0, 0.5e-10, 1, 0), steeper = Engine.Plane(0, 2e-10, 1, 0))
            {
                Assert.True(floor.IsParallelTo(tilted));
                Assert.False(floor.IsParallelTo(steeper));
                Assert.True(floor.IsParallelTo(steeper, new Tolerance(1e-9, 1e-10)));
            }
        }
    }
}
