using System;
using DraveVia;
using Xunit;

namespace Security.Tests.DraveVia
{
    public class DCM2Tests
    {
        // A quadratic Bezier arc: x = 2t, y = 4t(1 - t) on [0, 1].
        static DCM2.BSData Arc() => new DCM2.BSData { degree = 2, cp_vectors = new double[] { 0, 0, 1, 2, 2, 0 }, knot_vector = new double[] { 0, 0, 0, 1, 1, 1 } };

        static object Curve(DCM2 dcm, DCM2.BSData data)
        {
            var curve = new object();
            Assert.True(dcm.AddG(curve));
            Assert.Equal(DCM2.BSStatus.BSok, dcm.ReplaceSpline(curve, ref data));
            return curve;
        }

        [Fact]
        public void SplineIsKeptEnquiredAndEvaluated()
        {
            using (var dcm = new DCM2())
            {
                var curve = Curve(dcm, Arc());
                var back = new DCM2.BSData();
                Assert.Equal(DCM2.BSStatus.BSok, dcm.EnquireSpline(curve, ref back));
                Assert.Equal(2, back.degree);
                Assert.Equal(Arc().cp_vectors, back.cp_vectors);
                Assert.Equal(Arc().knot_vector, back.knot_vector);

                Assert.Equal(DCM2.BSStatus.BSok, dcm.SplineParameterLimits(curve, out double min, out double max));
                Assert.Equal((0.0, 1.0), (min, max));
                Assert.Equal(DCM2.BSStatus.BSok, dcm.SplineEvaluator(curve, 0.5, 2, DCM2.DiscontinuitySide.Upper, out double[] c));
                Assert.Equal(new double[] { 1, 1, 2, 0, 0, -8 }, c);
            }
        }

        [Fact]
        public void KnotsThatDoNotFitTheControlPointsAreBadData()
        {
            using (var dcm = new DCM2())
            {
                var curve = Curve(dcm, Arc());
                var bad = Arc();
                bad.knot_vector = new double[] { 0, 0, 1, 1, 1 };
                Assert.Equal(DCM2.BSStatus.BadData, dcm.ReplaceSpline(curve, ref bad));
                var back = new DCM2.BSData();
                dcm.EnquireSpline(curve, ref back);
                Assert.Equal(Arc().knot_vector, back.knot_vector);
            }
        }

        [Fact]
        public void TransformTakesA3x3Matrix()
        {
            using (var dcm = new DCM2())
            {
                var curve = Curve(dcm, Arc());
                Assert.Equal(DCM2.BSStatus.BadData, dcm.TransformSpline(curve, new double[] { 1, 0, 5, 0, 1, 7 }));
                Assert.Equal(DCM2.BSStatus.BSok, dcm.TransformSpline(curve, new double[] { 1, 0, 5, 0, 1, 7, 0, 0, 1 }));
                var back = new DCM2.BSData();
                dcm.EnquireSpline(curve, ref back);
                Assert.Equal(new double[] { 5, 7, 6, 9, 7, 7 }, back.cp_vectors);
            }
        }

        [Fact]
        public void DiscontinuitiesAreTheKnotsWhereTheDerivativeJumps()
        {
            using (var dcm = new DCM2())
            {
                var data = new DCM2.BSData { degree = 2, cp_vectors = new double[] { 0, 0, 1, 1, 2, 0, 3, 1 }, knot_vector = new double[] { 0, 0, 0, 1, 2, 2, 2 } };
                var curve = Curve(dcm, data);
                Assert.Equal(DCM2.BSStatus.BSok, dcm.SplineDiscontinuities(curve, 2, out double[] second));
                Assert.Equal(new double[] { 1 }, second);
                Assert.Equal(DCM2.BSStatus.BSok, dcm.SplineDiscontinuities(curve, 1, out double[] first));
                Assert.Empty(first);
            }
        }

        [Fact]
        public void VariablesJoinEquationsOnce()
        {
            using (var dcm = new DCM2())
            {
                object v = new object(), e = new object(), ac = new object(), other = new object();
                Assert.True(dcm.AddV(v));
                Assert.True(dcm.AddE(e));
                Assert.True(dcm.AddVToE(ac, e, v));
                IntPtr pointer = dcm.Translator.PointerOf(ac);
                // A second join is rejected: a new object is dropped again, one in use is kept.
                Assert.False(dcm.AddVToE(other, e, v));
                Assert.Equal(IntPtr.Zero, dcm.Translator.PointerOf(other));
                Assert.False(dcm.AddVToE(ac, e, v));
                Assert.Equal(pointer, dcm.Translator.PointerOf(ac));
                Assert.False(dcm.AddPToE(ac, e, new object()));
                Assert.Equal(pointer, dcm.Translator.PointerOf(ac));
                Assert.True(dcm.AddVToE(2.5, dcm.AddE(1.0), v));
            }
        }

        [Fact]
        public void DisposeReleasesTheSolver()
        {
            var dcm = new DCM2();
            dcm.Dispose();
            dcm.Dispose();
            Assert.False(dcm.AddV(new object()));
        }
    }
}
