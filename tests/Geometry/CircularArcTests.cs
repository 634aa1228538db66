using System;
using Solvania.Renvevel.Geometry;
using Xunit;

namespace Security.Tests.Geometry
{
    public class CircularArcTests
    {
        public CircularArcTests()
        {
            Layer.Start();
        }

        /// The upper half of the circle of radius 2 about the origin in the floor, as the engine hands it over.
        private static unsafe CircularArc3d UpperHalf()
        {
            // Radius 2 about the origin, sweeping 0 to π from the x axis about +z, is the half
            // with y ≥ 0.
            IntPtr p = Engine.Entity("AcGeCircArc3d");
            EngineState.Set((void*)p, "center", new Point3d(0, 0, 0));
            EngineState.Set((void*)p, "normal", new Vector3d(0, 0, 1));
            EngineState.Set((void*)p, "reference", new Vector3d(1, 0, 0));
            EngineState.Set((void*)p, "radius", 2.0);
            EngineState.Set((void*)p, "startAngle", 0.0);
            EngineState.Set((void*)p, "endAngle", Math.PI);
            return CircularArc3d.Create(p, true);
        }

        [Fact]
        public void AnArcMeetsLinesAndPlanesOnlyWithinItsSweep()
        {
            using (CircularArc3d arc = UpperHalf())
            using (Plane floor = Engine.Plane(0, 0, 1, 0))
            using (Line3d above = floor.IntersectWith(Engine.Plane(0, 1, 0, -1)), below = floor.IntersectWith(Engine.Plane(0, 1, 0, 1)))
            {
                Point3d[] crossing = arc.IntersectWith(above);
                Assert.Equal(2, crossing.Length);
                foreach (Point3d point in crossing)
                {
                    // On radius 2, y = 1 gives x = ±√(4 − 1) = ±√3. Both points have y > 0, so
                    // both lie in the sweep.
                    Assert.Equal(Math.Sqrt(3), Math.Abs(point.X), 9);
                    Assert.Equal(1.0, point.Y, 9);
                }
                // The line y = −1 meets only the lower half of the circle, which is outside the
                // sweep.
                Assert.Empty(arc.IntersectWith(below));

                // The plane x = 1 meets the circle at (1, ±√3, 0). Only the +√3 point is in the
                // sweep.
                Point3d[] onWall = arc.IntersectWith(Engine.Plane(1, 0, 0, -1));
                Assert.Single(onWall);
                Assert.Equal(Math.Sqrt(3), onWall[0].Y, 9);
            }
        }

        [Fact]
        public void InsideAndTangentFollowTheCircle()
        {
            using (CircularArc3d arc = UpperHalf())
            {
                // (1, −1, 0) lies below the arc but within radius 2 (distance √2). Inside is
                // judged by the whole circle, not the sweep.
                Assert.True(arc.IsInside(new Point3d(1, -1, 0)));
                Assert.False(arc.IsInside(new Point3d(3, 0, 0)));
                // A point off the arc's plane is not inside.
                Assert.False(arc.IsInside(new Point3d(1, 0, 1)));

                // At the top point (0, 2, 0) the tangent runs along x, perpendicular to the plane
                // x = 0.
                using (Line3d tangent = arc.GetTangent(new Point3d(0, 2, 0)))
                    Assert.True(tangent.IsPerpendicularTo(Engine.Plane(1, 0, 0, 0)));
                // (0, 1, 0) is not on the arc, so there is no tangent.
                Assert.Null(arc.GetTangent(new Point3d(0, 1, 0)));
            }
        }
    }
}
