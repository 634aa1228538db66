using System.Reflection;
using DraveVia;
using Xunit;

namespace Security.Tests.DraveVia
{
    public class DCM2Tests
    {
        [Fact]
        public void TheSolverRefusesItsLicenceAndCallsFailBehindIt()
        {
            using (var dcm = new DCM2())
            {
                // LicenseMessage is a private instance field, so it is read through reflection.
                var message = (string)typeof(DCM2).GetField("LicenseMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dcm);
                Assert.Contains("not licensed", message);
                var curve = new object();
                // The data is well formed: degree 2, three 2D control points in six values, and 3
                // + 2 + 1 = 6 knots. Failure therefore comes from the refused licence, not the
                // input.
                var data = new DCM2.BSData { degree = 2, cp_vectors = new double[] { 0, 0, 1, 2, 2, 0 }, knot_vector = new double[] { 0, 0, 0, 1, 1, 1 } };
                Assert.False(dcm.AddG(curve));
                Assert.Equal(DCM2.BSStatus.BadData, dcm.ReplaceSpline(curve, ref data));
                Assert.Null(dcm.AddE(1.0));
            }
        }
    }
}
