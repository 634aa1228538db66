using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Xunit;

namespace Security.Tests.Database.Surfaces
{
    public class SurfaceOptionsTests
    {
        public SurfaceOptionsTests()
        {
            Layer.Start();
        }

        private static unsafe T Entity<T>(string className) where T : DBObject =>
            (T)RXObject.Create(new IntPtr(Module1.DbAppendEntity(Module1.DbNewDatabase(), className)), false);

        [Fact]
        public void BuildersGiveOptionsWithTheValuesGiven()
        {
            var loft = new LoftOptionsBuilder { NormalOption = LoftOptionsNormalOption.EndsNormal, Closed = true, NoTwist = false, DraftStart = 0.5, DraftEndMag = 2.0 }.ToLoftOptions();
            Assert.Equal(LoftOptionsNormalOption.EndsNormal, loft.NormalOption);
            Assert.True(loft.Closed);
            Assert.False(loft.NoTwist);
            // Simplify is not set on the builder yet reads true.
            Assert.True(loft.Simplify);
            Assert.Equal(0.5, loft.DraftStart);
            Assert.Equal(2.0, loft.DraftEndMag);

            var revolve = new RevolveOptionsBuilder { CloseToAxis = true, DraftAngle = 0.25, TwistAngle = 1.5 }.ToRevolveOptions();
            Assert.True(revolve.CloseToAxis);
            Assert.Equal(0.25, revolve.DraftAngle);
            Assert.Equal(1.5, revolve.TwistAngle);

            // PathEntityTransform is given the default matrix, and it is kept as given rather than
            // replaced. The transform left unset reads as identity, and the unset ScaleFactor
            // reads 1.0.
            var sweep = new SweepOptionsBuilder { Align = SweepOptionsAlignOption.TranslatePathToSweepEntity, Bank = true, TwistAngle = 0.75, BasePoint = new Point3d(1, 2, 3), PathEntityTransform = default(Matrix3d) }.ToSweepOptions();
            Assert.Equal(SweepOptionsAlignOption.TranslatePathToSweepEntity, sweep.Align);
            Assert.True(sweep.Bank);
            Assert.Equal(0.75, sweep.TwistAngle);
            Assert.Equal(1.0, sweep.ScaleFactor);
            Assert.Equal(new Point3d(1, 2, 3), sweep.BasePoint);
            Assert.Equal(default(Matrix3d), sweep.PathEntityTransform);
            Assert.Equal(Matrix3d.Identity, sweep.SweepEntityTransform);
        }

        [Fact]
        public void OptionsHandedOutDoNotFollowTheBuilder()
        {
            var builder = new LoftOptionsBuilder { Ruled = true };
            LoftOptions first = builder.ToLoftOptions();
            // A later change to the builder must not reach options already handed out.
            builder.Ruled = false;
            Assert.True(first.Ruled);
            Assert.False(builder.ToLoftOptions().Ruled);

            // The builder is built from options. The clone is taken before DraftAngle changes and
            // keeps 0.5.
            var fromOptions = new SweepOptionsBuilder(new SweepOptionsBuilder { DraftAngle = 0.5 }.ToSweepOptions());
            SweepOptions clone = (SweepOptions)fromOptions.ToSweepOptions().Clone();
            fromOptions.DraftAngle = 0.1;
            Assert.Equal(0.5, clone.DraftAngle);
        }

        [Fact]
        public void CurveChecksMeasureTheCurve()
        {
            Line line = Entity<Line>("AcDbLine");
            line.StartPoint = new Point3d(0, 0, 1);
            line.EndPoint = new Point3d(0, 0, 5);
            SweepOptionsCheckSweepCurveOut swept = new SweepOptions().CheckSweepCurve(line, false);
            Assert.Equal(Planarity.Linear, swept.Planarity);
            Assert.False(swept.Closed);
            // The line runs from z = 1 to z = 5: a length of 4.
            Assert.Equal(4.0, swept.ApproximateArcLength, 12);

            // The z axis through the origin holds both end points (0, 0, 1) and (0, 0, 5). The
            // parallel axis through (1, 0, 0) holds neither.
            RevolveOptionsCheckRevolveCurveOut onAxis = new RevolveOptions().CheckRevolveCurve(line, Point3d.Origin, new Vector3d(0, 0, 1), false);
            Assert.True(onAxis.EndPointsOnAxis);
            Assert.False(new RevolveOptions().CheckRevolveCurve(line, new Point3d(1, 0, 0), new Vector3d(0, 0, 1), false).EndPointsOnAxis);

            Circle circle = Entity<Circle>("AcDbCircle");
            circle.Radius = 1.0;
            // A closed circle and an open line make the set neither all closed nor all open. Both
            // count as planar.
            LoftOptionsCheckCurvesOut sections = new LoftOptions().CheckCrossSectionCurves(new Entity[] { circle, line }, false);
            Assert.False(sections.AllClosed);
            Assert.False(sections.AllOpen);
            Assert.True(sections.AllPlanar);
            Assert.True(new LoftOptions().CheckCrossSectionCurves(new Entity[] { circle }, false).AllClosed);
        }
    }
}
