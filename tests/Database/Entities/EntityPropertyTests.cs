/*
 * Tests entity wrappers made straight from engine objects. It covers curve properties and the
 * values derived from them, and the geometry handed to the geometry library. It also covers
 * dimension text and zero-suppression settings that several properties share. Entity<T> creates
 * each entity in a database of its own.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Database.Entities
{
    public class EntityPropertyTests
    {
        public EntityPropertyTests()
        {
            Layer.Start();
        }

        /// A new entity of the class in a new database, in the wrapper the layer picks for its class.
        private static unsafe T Entity<T>(string className) where T : DBObject =>
            (T)RXObject.Create(new IntPtr(Module1.DbAppendEntity(Module1.DbNewDatabase(), className)), false);

        [Fact]
        public void CurvePropertiesAreReadBackAndTheDerivedValuesFollow()
        {
            Line line = Entity<Line>("AcDbLine");
            line.StartPoint = new Point3d(1, 1, 0);
            line.EndPoint = new Point3d(4, 5, 0);
            // A run of 3 by 4 gives length 5, and Delta is the end point minus the start point.
            Assert.Equal(5.0, line.Length, 12);
            Assert.Equal(new Point3d(4, 5, 0) - new Point3d(1, 1, 0), line.Delta);

            Arc arc = Entity<Arc>("AcDbArc");
            arc.Radius = 2.0;
            arc.StartAngle = 3 * Math.PI / 2;
            arc.EndAngle = Math.PI / 2;
            // From 3π/2 to π/2 the arc passes through 0, so it covers π. Its length is radius 2
            // times π.
            Assert.Equal(Math.PI, arc.TotalAngle, 12);
            Assert.Equal(2 * Math.PI, arc.Length, 12);
            arc.StartAngle = 0.0;
            arc.EndAngle = 3 * Math.PI;
            // An end angle of 3π is taken as π, so the arc from 0 again covers π.
            Assert.Equal(Math.PI, arc.TotalAngle, 12);

            Circle circle = Entity<Circle>("AcDbCircle");
            circle.Diameter = 10.0;
            Assert.Equal(5.0, circle.Radius, 12);
            Assert.Equal(10.0, circle.Diameter, 12);

            Xline xline = Entity<Xline>("AcDbXline");
            xline.BasePoint = new Point3d(1, 2, 0);
            xline.SecondPoint = new Point3d(4, 2, 0);
            // The second point is read back one unit from the base along the line: (1,2,0) plus
            // direction (1,0,0) gives (2,2,0).
            Assert.Equal(new Point3d(2, 2, 0), xline.SecondPoint);
        }

        [Fact]
        public void LinesAndArcsGiveTheirGeometryToTheGeometryLibrary()
        {
            Line line = Entity<Line>("AcDbLine");
            line.StartPoint = new Point3d(0, 0, 0);
            line.EndPoint = new Point3d(0, 3, 4);
            using (var segment = (LineSegment3d)line.GetGeCurve())
            {
                // Plane(0, 0, 1, -2) is z = 2, which meets the segment halfway at (0, 1.5, 2). The
                // plane z = 5 lies past the end point at z = 4, so the segment misses it.
                Assert.Equal(new[] { new Point3d(0, 1.5, 2) }, segment.IntersectWith(Geometry.Engine.Plane(0, 0, 1, -2)));
                Assert.Empty(segment.IntersectWith(Geometry.Engine.Plane(0, 0, 1, -5)));
            }

            // An arc hands over a circular arc: only its own half of the circle meets the plane x = 1.
            Arc arc = Entity<Arc>("AcDbArc");
            arc.Radius = 2.0;
            arc.StartAngle = 0.0;
            arc.EndAngle = Math.PI;
            using (var circArc = (CircularArc3d)arc.GetGeCurve())
            {
                Point3d meet = Assert.Single(circArc.IntersectWith(Geometry.Engine.Plane(1, 0, 0, -1)));
                // On a circle of radius 2, x = 1 gives y = ±√3. The arc from 0 to π covers only y
                // ≥ 0, so (1, √3, 0) is its one point on that plane.
                Assert.True(meet.IsEqualTo(new Point3d(1, Math.Sqrt(3), 0), Tolerance.Global));
            }
        }

        [Fact]
        public void PrefixAndSuffixShareOneTextAroundThePlaceholder()
        {
            Dimension dim = Entity<RotatedDimension>("AcDbRotatedDimension");
            Assert.Equal(string.Empty, dim.Prefix);
            dim.Suffix = " mm";
            dim.Prefix = "L=";
            // Dimpost holds the prefix, then "<>", then the suffix. The alternate pair shares
            // Dimapost in the same way.
            Assert.Equal("L=<> mm", dim.Dimpost);
            Assert.Equal(" mm", dim.Suffix);
            dim.AlternatePrefix = "(";
            Assert.Equal("(<>", dim.Dimapost);
            Assert.Equal(string.Empty, dim.AlternateSuffix);
        }

        [Fact]
        public void SuppressZeroFlagsPackIntoTheirBits()
        {
            Dimension dim = Entity<RotatedDimension>("AcDbRotatedDimension");
            // Trace of Dimzin: at 1, feet read unsuppressed, and setting feet gives 3. Setting
            // inches then gives 0, which reads as both suppressed. Leading and trailing add 4 and
            // 8 for 12, and clearing trailing leaves 4.
            dim.Dimzin = 1;
            Assert.False(dim.SuppressZeroFeet);
            dim.SuppressZeroFeet = true;
            Assert.Equal(3, dim.Dimzin);
            dim.SuppressZeroInches = true;
            Assert.Equal(0, dim.Dimzin);
            Assert.True(dim.SuppressZeroFeet && dim.SuppressZeroInches);
            dim.SuppressLeadingZeros = true;
            dim.SuppressTrailingZeros = true;
            Assert.Equal(12, dim.Dimzin);
            dim.SuppressTrailingZeros = false;
            Assert.Equal(4, dim.Dimzin);
            dim.SuppressAngularTrailingZeros = true;
            // The angular trailing flag sets Dimazin to 2, and the leading flag stays clear.
            Assert.Equal(2, dim.Dimazin);
            Assert.False(dim.SuppressAngularLeadingZeros);
            dim.ToleranceSuppressZeroInches = false;
            // Clearing the tolerance inches flag on this dimension gives Dimtzin 3.
            Assert.Equal(3, dim.Dimtzin);
        }
    }
}
