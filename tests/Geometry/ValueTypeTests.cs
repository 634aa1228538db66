/*
 * Checks the geometry value types. It covers tolerance-based equality of points and vectors, point
 * and vector arithmetic, invariant-culture formatting, coordinate system equality, and scale
 * multiplication and comparison. Each test first calls Layer.Start so the layer's one-time setup
 * has run.
 */
using System;
using System.Globalization;
using Solvania.Renvevel.Geometry;
using Xunit;

namespace Security.Tests.Geometry
{
    public class ValueTypeTests
    {
        public ValueTypeTests()
        {
            Layer.Start();
        }

        [Fact]
        public void PointsAndVectorsAreEqualWithinTheGlobalTolerance()
        {
            Tolerance tol = Tolerance.Global;
            Assert.Equal(1e-10, tol.EqualPoint);
            var p = new Point3d(1, 2, 3);
            // A z offset of 0.9e-10 is inside the global EqualPoint of 1e-10; an offset of 1.1e-10
            // is outside it.
            Assert.True(p.IsEqualTo(new Point3d(1, 2, 3 + 0.9e-10), tol));
            Assert.False(p.IsEqualTo(new Point3d(1, 2, 3 + 1.1e-10), tol));
            // The distance from the origin to (0.6,0.8,0) is exactly 1.0, and Tolerance(0, 1.0)
            // still counts that as equal.
            Assert.True(new Point3d(0, 0, 0).IsEqualTo(new Point3d(0.6, 0.8, 0), new Tolerance(0, 1.0)));
            var v = new Vector3d(1, 0, 0);
            Assert.True(v.IsEqualTo(new Vector3d(1, 0.5e-10, 0), tol));
            Assert.False(v.IsEqualTo(new Vector3d(1, 2e-10, 0), tol));
            // The == operator does not accept the 0.5e-10 difference that IsEqualTo passed above
            // under the global tolerance.
            Assert.False(v == new Vector3d(1, 0.5e-10, 0));
            Assert.True(new Point2d(3, 4).IsEqualTo(new Point2d(0, 0), new Tolerance(0, 5)));
            // The distance from (3,4) to the origin is 5. It passes with a second tolerance value
            // of 5 but fails with 4.99, even though the first value there is 5.
            Assert.False(new Point2d(3, 4).IsEqualTo(new Point2d(0, 0), new Tolerance(5, 4.99)));
        }

        [Fact]
        public void APointMovedByAVectorAndTheVectorBetweenPoints()
        {
            Point3d moved = new Point3d(1, 2, 3) + new Vector3d(0.5, -2, 4);
            Assert.Equal(new[] { 1.5, 0.0, 7.0 }, new[] { moved.X, moved.Y, moved.Z });
            // The moved point is (1.5,0,7); subtracting (1,1,1) gives (0.5,-1,6), whose squared
            // length is 0.25+1+36 = 37.25.
            Vector3d between = moved - new Point3d(1, 1, 1);
            Assert.Equal(new[] { 0.5, -1.0, 6.0 }, new[] { between.X, between.Y, between.Z });
            Assert.Equal(0.25 + 1 + 36, between.LengthSqrd);
        }

        [Fact]
        public void ValuesFormatEachCoordinate()
        {
            Assert.Equal("(1.5,-2,3)", new Point3d(1.5, -2, 3).ToString(CultureInfo.InvariantCulture));
            Assert.Equal("(0.00,0.00,1.00)", Vector3d.ZAxis.ToString("F2", CultureInfo.InvariantCulture));
            var cs = new CoordinateSystem2d(new Point2d(1, 2), new Vector2d { x = 1 }, new Vector2d { y = 1 });
            Assert.Equal("((1,2),(1,0),(0,1))", cs.ToString(CultureInfo.InvariantCulture));
            // Shifting the origin by 1e-11 keeps == true, while a shift of 0.001 makes it false.
            Assert.True(cs == new CoordinateSystem2d(new Point2d(1, 2 + 1e-11), new Vector2d { x = 1 }, new Vector2d { y = 1 }));
            Assert.False(cs == new CoordinateSystem2d(new Point2d(1, 2.001), new Vector2d { x = 1 }, new Vector2d { y = 1 }));
        }

        [Fact]
        public void ScalesCompareWithinToleranceAndMultiply()
        {
            var scale = new Scale2d { m_x = 2, m_y = 2 };
            // MultiplyBy(3) scales both factors, so 2*3 = 6 for each.
            Scale2d tripled = scale.MultiplyBy(3);
            Assert.Equal(new[] { 6.0, 6.0 }, tripled.ToArray());
            Assert.True(tripled.IsProportional());
            Assert.False(new Scale2d { m_x = 2, m_y = 3 }.IsProportional());
            // Scale equality also accepts a 1e-11 difference, while 2 against 6 is unequal.
            Assert.True(scale == new Scale2d { m_x = 2, m_y = 2 + 1e-11 });
            Assert.True(scale != tripled);
        }
    }
}
