using System;
using System.Linq;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Geometry
{
    /// Arcs, 2-D entities, elliptical arcs, surfaces and splines answer from the values they hold.
    public class ConicAndSurfaceTests
    {
        public ConicAndSurfaceTests()
        {
            Layer.Start();
        }

        /// <summary>
        /// Each call makes a new database and appends one entity of the named class to it, so no
        /// two curves made here share a database.
        /// </summary>
        private static unsafe T Curve<T>(string className) where T : DBObject =>
            (T)RXObject.Create(new IntPtr(Module1.DbAppendEntity(Module1.DbNewDatabase(), className)), false);

        /// <summary>
        /// Planes are given as the coefficients of ax + by + cz + d = 0, so this is the line where
        /// both equations hold.
        /// </summary>
        private static Line3d Line(Plane a, Plane b) => a.IntersectWith(b);

        private static Vector2d V2(double x, double y) => new Vector2d { x = x, y = y };

        private static void Near(Point3d expected, Point3d actual, int digits = 9)
        {
            Assert.Equal(expected.X, actual.X, digits);
            Assert.Equal(expected.Y, actual.Y, digits);
            Assert.Equal(expected.Z, actual.Z, digits);
        }

        [Fact]
        public void AnArcAnswersTheGeneralCurveQueriesFromItsCenterRadiusAndAngles()
        {
            // The asserts below treat this arc as centred on the origin with start angle 0, so
            // setting only the end angle to pi leaves the upper half of radius 2.
            Arc upper = Curve<Arc>("AcDbArc");
            upper.Radius = 2.0;
            upper.EndAngle = Math.PI;
            Circle circle = Curve<Circle>("AcDbCircle");
            circle.Radius = 1.0;
            using (var half = (CircularArc3d)upper.GetGeCurve())
            using (var ring = (CircularArc3d)circle.GetGeCurve())
            using (Plane floor = Engine.Plane(0, 0, 1, 0))
            {
                Assert.True(half.IsOn(new Point3d(0, 2, 0)));
                Assert.False(half.IsOn(new Point3d(0, -2, 0)));
                Assert.True(ring.IsOn(new Point3d(0, -1, 0)));
                // The parameter is the angle: (0, 2) sits at pi/2.
                Assert.Equal(Math.PI / 2, half.GetParameterOf(new Point3d(0, 2, 0)), 12);
                // The parameter range is [0, pi], about [0, 3.14], so 3.0 lies on the arc and 4.0
                // does not.
                Assert.True(half.IsOn(3.0));
                Assert.False(half.IsOn(4.0));
                Assert.False(half.IsClosed());
                Assert.True(ring.IsClosed());
                // The half disc of radius 2 has area pi * 2 * 2 / 2 = 2 pi.
                Assert.Equal(2 * Math.PI, half.GetArea(0, Math.PI), 12);
                using (PointOnCurve3d foot = half.GetNormalPoint(new Point3d(-3, 3, 1)))
                {
                    // Seen from above, (-3, 3) points at angle 3 pi / 4, which is inside [0, pi],
                    // so the foot lies there.
                    Assert.Equal(3 * Math.PI / 4, foot.Parameter, 12);
                    Assert.False(foot.IsSingular());
                }
                // (1, -1) points at -pi / 4, outside the arc's angles, so there is no normal foot
                // and the result is null.
                Assert.Null(half.GetNormalPoint(new Point3d(1, -1, 0)));
                Assert.True(half.IsPlanar(out Plane plane) && plane.IsCoplanarTo(floor));
                Assert.True(half.IsCoplanarWith(ring, out plane));
                // The planes x = 0 and y = 0 meet in the Z axis, which pierces the arc's plane.
                Assert.False(half.IsCoplanarWith(Line(Engine.Plane(1, 0, 0, 0), Engine.Plane(0, 1, 0, 0)), out plane));
                Assert.False(half.IsLinear(out Line3d line));
                Assert.False(half.IsDegenerate(out Entity3d point));
                // With the Z normal, an offset of 0.5 is expected to shrink the radius from 2 to
                // 1.5.
                Assert.True(half.GetTrimmedOffset(0.5, Vector3d.ZAxis, OffsetCurveExtensionType.Fillet).Single().IsOn(new Point3d(0, 1.5, 0)));
                // Projecting (0, 7, 5) along Z gives (0, 7); the nearest point of the arc is then
                // (0, 2) at pi/2.
                Assert.Equal(Math.PI / 2, half.GetProjectedClosestPointTo(new Point3d(0, 7, 5), Vector3d.ZAxis).Parameter, 6);
                // The line y = 5, z = 9 projects along Z to y = 5, which is again nearest (0, 2).
                Assert.Equal(Math.PI / 2, half.GetProjectedClosestPointTo(Line(Engine.Plane(0, 1, 0, -5), Engine.Plane(0, 0, 1, -9)), Vector3d.ZAxis).Single().Parameter, 6);

                // Seen from the side the ring is a segment, from above a circle, at a slant an ellipse.
                var edge = (LineSegment3d)ring.GetOrthoProjectEntity(Engine.Plane(1, 0, 0, -3));
                // Projected onto x = 3 the unit circle spans y from -1 to 1, so y = 0.5 is on the
                // segment and y = 1.5 is past its end.
                Assert.True(edge.IsOn(new Point3d(3, 0.5, 0)) && !edge.IsOn(new Point3d(3, 1.5, 0)));
                Assert.True(((CircularArc3d)ring.GetOrthoProjectEntity(Engine.Plane(0, 0, 1, -3))).IsOn(new Point3d(0, 1, 3)));
                // The plane y + z = 0 keeps the X radius at 1 but maps (0, 1, 0) to (0, 0.5,
                // -0.5), so the other semi-axis is about 0.707.
                var slant = (EllipticalArc3d)ring.GetOrthoProjectEntity(Engine.Plane(0, 1, 1, 0));
                Assert.False(slant.IsCircular());
                Assert.True(slant.IsInside(new Point3d(0.9, 0, 0)));
                // (0, 0.6, -0.6) is about 0.849 from the centre along the short axis, beyond
                // 0.707.
                Assert.False(slant.IsInside(new Point3d(0, 0.6, -0.6)));
                Assert.True(slant.IsOn(new Point3d(0, 0.5, -0.5)));
            }
        }

        [Fact]
        public void TwoDimensionalSegmentsAndArcsAnswerFromTheirValues()
        {
            // Direction (3, 4) has length 5, so parameters 0.2 to 0.6 cover 0.4 * 5 = 2.
            using (var slope = LineSegment2d.Create(Engine.Entity("AcGeLineSeg2d", ("point", new Point2d(1, 1)), ("direction", V2(3, 4)), ("lower", 0.0), ("upper", 1.0)), true))
            using (var drop = LineSegment2d.Create(Engine.Entity("AcGeLineSeg2d", ("point", new Point2d(0, 0)), ("direction", V2(0, -2)), ("lower", 0.0), ("upper", 1.0)), true))
            {
                Assert.Equal(5.0, slope.GetSegmentLength(0, 1), 12);
                Assert.Equal(2.0, slope.GetSegmentLength(0.2, 0.6), 12);
                // Reversed bounds still give a positive length: direction (0, -2) over one unit is
                // 2.
                Assert.Equal(2.0, drop.GetSegmentLength(1, 0), 12);
            }

            // The upper half of the circle of radius 2 about (1, 0).
            using (var arc = CircularArc2d.Create(Engine.Entity("AcGeCircArc2d", ("center", new Point2d(1, 0)), ("reference", V2(1, 0)), ("radius", 2.0),
                ("startAngle", 0.0), ("endAngle", Math.PI)), true))
            {
                // An unbounded horizontal line at height y.
                Line2d Across(double y) => Line2d.Create(Engine.Entity("AcGeLine2d", ("point", new Point2d(0, y)), ("direction", V2(1, 0)),
                    ("lower", double.NegativeInfinity), ("upper", double.PositiveInfinity)), true);
                // At y = 1, (x - 1)^2 + 1 = 4 gives x = 1 ± sqrt(3), both on the upper half.
                Point2d[] crossing = arc.IntersectWith(Across(1));
                Assert.Equal(2, crossing.Length);
                foreach (double x in new[] { 1 - Math.Sqrt(3), 1 + Math.Sqrt(3) })
                    Assert.Contains(crossing, p => p.IsEqualTo(new Point2d(x, 1), Tolerance.Global));
                // y = -1 only meets the lower half, which this arc lacks.
                Assert.Empty(arc.IntersectWith(Across(-1)));
                Assert.True(arc.IsInside(new Point2d(1, 1)));
                // (4, 0) is 3 from the centre, beyond the radius of 2.
                Assert.False(arc.IsInside(new Point2d(4, 0)));
                // The tangent at the top point y = 2 touches the arc only there.
                Assert.True(Assert.Single(arc.IntersectWith(arc.GetTangent(new Point2d(1, 2)))).IsEqualTo(new Point2d(1, 2), Tolerance.Global));
                // (1, -2) lies on the full circle but not on the arc, so there is no tangent.
                Assert.Null(arc.GetTangent(new Point2d(1, -2)));
            }
        }

        [Fact]
        public void EllipticalArcsAnswerFromTheirAxesRadiiAndAngles()
        {
            using (var flat = EllipticalArc3d.Create(Engine.Entity("AcGeEllipArc3d", ("center", new Point3d(0, 0, 0)), ("majorAxis", Vector3d.XAxis),
                ("minorAxis", Vector3d.YAxis), ("majorRadius", 3.0), ("minorRadius", 1.0), ("startAngle", 0.0), ("endAngle", 2 * Math.PI)), true))
            using (Plane floor = Engine.Plane(0, 0, 1, 0))
            {
                Assert.False(flat.IsCircular());
                // The Y axis meets the ellipse at the ends of the minor axis, y = ±1.
                Assert.Equal(new[] { -1.0, 1.0 }, flat.IntersectWith(Line(floor, Engine.Plane(1, 0, 0, 0))).Select(p => Math.Round(p.Y, 9)).OrderBy(y => y));
                // At x = 2, 4/9 + y^2 = 1 gives y = ±sqrt(5)/3.
                Assert.Equal(new[] { -Math.Sqrt(5) / 3, Math.Sqrt(5) / 3 }.Select(y => Math.Round(y, 9)),
                    flat.IntersectWith(Engine.Plane(1, 0, 0, -2)).Select(p => Math.Round(p.Y, 9)).OrderBy(y => y));
                Assert.True(flat.IsInside(new Point3d(2, 0, 0)));
                Assert.False(flat.IsInside(new Point3d(0, 1.5, 0)));
                // The plane x + z = 5 is nearest the end of the major axis, (3, 0, 0).
                Near(new Point3d(3, 0, 0), flat.ClosestPointToPlane(Engine.Plane(1, 0, 1, -5))[0]);
                // The line x = 0, z = 5 projected along Z is the Y axis, which crosses the ellipse
                // twice.
                Assert.Equal(2, flat.ProjectedIntersectWith(Line(Engine.Plane(1, 0, 0, 0), Engine.Plane(0, 0, 1, -5)), Vector3d.ZAxis).Length);
            }

            // A circle of radius 2 about the origin, its left half.
            using (var left = EllipticalArc2d.Create(Engine.Entity("AcGeEllipArc2d", ("center", new Point2d(0, 0)), ("majorAxis", V2(0, 1)),
                ("minorAxis", V2(-1, 0)), ("majorRadius", 2.0), ("minorRadius", 2.0), ("startAngle", 0.0), ("endAngle", Math.PI)), true))
            using (var axis = Line2d.Create(Engine.Entity("AcGeLine2d", ("point", new Point2d(0, 0)), ("direction", V2(1, 0)),
                ("lower", double.NegativeInfinity), ("upper", double.PositiveInfinity)), true))
            {
                Assert.True(left.IsCircular());
                // Sweeping from the +Y major axis toward the -X minor axis, the X axis is met only
                // at (-2, 0).
                Assert.True(Assert.Single(left.IntersectWith(axis)).IsEqualTo(new Point2d(-2, 0), Tolerance.Global));
                Assert.True(left.IsInside(new Point2d(0.5, 0)));
                Assert.False(left.IsInside(new Point2d(2.5, 0)));
            }
        }

        [Fact]
        public void SurfacesAreClosedAndMeetLinesAsTheirValuesSay()
        {
            // The extra values come before the shared ones: centre at origin, Z axis, X reference.
            IntPtr Surface(string className, double radius, double end, double lower, double upper, params (string, object)[] more) =>
                Engine.Entity(className, more.Concat(new (string, object)[] { ("center", new Point3d(0, 0, 0)), ("axis", Vector3d.ZAxis),
                    ("referenceAxis", Vector3d.XAxis), ("radius", radius), ("startAngle", 0.0), ("endAngle", end), ("lower", lower), ("upper", upper) }).ToArray());
            Plane floor = Engine.Plane(0, 0, 1, 0), front = Engine.Plane(0, 1, 0, 0);
            Line3d xAxis = Line(floor, front), zAxis = Line(Engine.Plane(1, 0, 0, 0), front);

            // Latitudes -pi/2 to pi/2 cover the whole sphere; 0 to pi/2 leave an open dome.
            using (Sphere ball = Sphere.Create(Surface("AcGeSphere", 2, 2 * Math.PI, -Math.PI / 2, Math.PI / 2), true),
                dome = Sphere.Create(Surface("AcGeSphere", 2, 2 * Math.PI, 0, Math.PI / 2), true))
            {
                Assert.True(ball.IsClosed());
                Assert.False(dome.IsClosed());
                Assert.Equal(new[] { -2.0, 2.0 }, ball.IntersectWith(xAxis).Select(p => Math.Round(p.X, 9)).OrderBy(x => x));
                // The Z axis leaves the dome only through its top, (0, 0, 2).
                Near(new Point3d(0, 0, 2), Assert.Single(dome.IntersectWith(zAxis)));
            }
            // The line x = 0.5, z = 1 runs along Y and hits the unit cylinder at y = ±sqrt(0.75).
            Line3d crossing = Line(Engine.Plane(1, 0, 0, -0.5), Engine.Plane(0, 0, 1, -1));
            using (Cylinder tube = Cylinder.Create(Surface("AcGeCylinder", 1, 2 * Math.PI, 0, 5), true),
                trough = Cylinder.Create(Surface("AcGeCylinder", 1, Math.PI, 0, 5), true))
            {
                Assert.True(tube.IsClosed());
                Assert.False(trough.IsClosed());
                Assert.Equal(2, tube.IntersectWith(crossing).Length);
                // With end angle pi the trough keeps only the y > 0 side.
                Near(new Point3d(0.5, Math.Sqrt(0.75), 1), Assert.Single(trough.IntersectWith(crossing)));
            }
            // The asserts take the radius as 2 at height 0, shrinking 0.5 per unit, so it is 1 at
            // z = 2 and 0 at z = 4; z = 5 is past the upper bound.
            using (Cone cone = Cone.Create(Surface("AcGeCone", 2, 2 * Math.PI, 0, 4, ("halfAngle", -Math.Atan(0.5))), true))
            {
                Assert.True(cone.IsClosed());
                Assert.Equal(new[] { -1.0, 1.0 }, cone.IntersectWith(Line(front, Engine.Plane(0, 0, 1, -2))).Select(p => Math.Round(p.X, 9)).OrderBy(x => x));
                Assert.Empty(cone.IntersectWith(Line(front, Engine.Plane(0, 0, 1, -5))));
            }
            using (Torus ring = Torus.Create(Surface("AcGeTorus", 3, 2 * Math.PI, 0, 2 * Math.PI, ("minorRadius", 1.0)), true))
            {
                // Radii 3 and 1 put the tube between 2 and 4 from the Z axis.
                Assert.Equal(new[] { -4.0, -2.0, 2.0, 4.0 }, ring.IntersectWith(xAxis).Select(p => Math.Round(p.X, 6)).OrderBy(x => x));
                // At z = 1 the line only grazes the top of the tube at x = ±3; a touching root is
                // less exact, hence 3 digits.
                Assert.Equal(new[] { -3.0, 3.0 }, ring.IntersectWith(Line(front, Engine.Plane(0, 0, 1, -1))).Select(p => Math.Round(p.X, 3)).OrderBy(x => x));
            }
        }

        [Fact]
        public void FitSplinesBreakOnlyWhereTheirDegreeKnotsAndPointsSay()
        {
            Point3dCollection Points(params double[] xy)
            {
                var points = new Point3dCollection();
                for (int i = 0; i < xy.Length; i += 2)
                    points.Add(new Point3d(xy[i], xy[i + 1], 0));
                return points;
            }
            using (var corner = NurbCurve3d.Create(Engine.Entity("AcGeNurbCurve3d"), true))
            using (var straight = NurbCurve3d.Create(Engine.Entity("AcGeNurbCurve3d"), true))
            using (var smooth = NurbCurve3d.Create(Engine.Entity("AcGeNurbCurve3d"), true))
            {
                // Degree 1 through (0,0), (1,0), (1,1) turns a right angle at the middle point,
                // expected at parameter 1.
                corner.SetFitData(1, Points(0, 0, 1, 0, 1, 1));
                // These points are collinear, so the curve keeps its direction and has no G1
                // break.
                straight.SetFitData(1, Points(0, 0, 1, 0, 3, 0));
                // Fit with end tangents gives a smooth curve: no C1 breaks, C2 at its interior
                // knot.
                smooth.SetFitData(Points(0, 0, 1, 0, 1, 1), Vector3d.XAxis, Vector3d.YAxis);
                Assert.Equal(new[] { 1.0 }, corner.GetParametersOfC1Discontinuity().Cast<double>());
                Assert.Equal(new[] { 1.0 }, corner.GetParametersOfG1Discontinuity().Cast<double>());
                Assert.Equal(0, corner.GetContinuityAtKnot(2));
                // Knot index 0 is an end knot, for which -1 is expected.
                Assert.Equal(-1, corner.GetContinuityAtKnot(0));
                Assert.Empty(straight.GetParametersOfG1Discontinuity().Cast<double>());
                Assert.Empty(smooth.GetParametersOfC1Discontinuity().Cast<double>());
                Assert.Equal(2, smooth.GetContinuityAtKnot(4));
            }
            using (var flat = NurbCurve2d.Create(Engine.Entity("AcGeNurbCurve2d"), true))
            {
                var points = new Point2dCollection();
                points.AddRange(new[] { new Point2d(0, 0), new Point2d(2, 0), new Point2d(2, 2) });
                flat.SetFitData(points, V2(1, 0), V2(0, 1));
                Assert.Empty(flat.GetParametersOfG1Discontinuity().Cast<double>());
                Assert.Equal(2, flat.GetContinuityAtKnot(4));
            }
        }
    }
}
