/*
 * Shows the plugin's FeatureExtraction and PointCountSettings forms after setting values on the
 * native singletons, then reads their controls by name. The feature extraction tests cover the
 * step label, the clamping of meters to 10, and the one-centimeter floor when meters and
 * decimeters are zero. They also cover the command sent when the scale button is checked.
 */
using System.Linq;
using System.Windows.Forms;
using Jaltazo.Common.Win32;
using Jaltazo.GstarCAD.Managed;
using Xunit;

namespace Security.Tests.Plugin
{
    // Part 011's windows, shown (under Xvfb) after the native side is given a project.
    public class PluginWindowTests
    {
        private static FeatureExtraction ShowFeatureExtraction(int m, int dm, int cm, int tolerance, int keepVertical)
        {
            // All six parameters, the last always 0 here, are set on the native side before the
            // form is created and shown.
            JaltazoNative.Instance.SetFeatureExtractionParams.Invoke(m, dm, cm, tolerance, keepVertical, 0);
            FeatureExtraction form = new FeatureExtraction();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls and takes the first match; a name that is not found throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void FeatureExtractionShowsTheNativeValues()
        {
            using (FeatureExtraction form = ShowFeatureExtraction(0, 3, 5, 40, 1))
            {
                // With 0 m, 3 dm and 5 cm, the step label reads 0.35 m. After the form is shown,
                // the native parameters are still exactly as set.
                Assert.Equal("651: 0.35 m", Find<Label>(form, "labelStep").Text);
                Assert.Equal(40, Find<TrackBar>(form, "trackBarTolerance").Value);
                Assert.True(Find<CheckBox>(form, "checkBoxKeepV").Checked);
                Assert.Equal(new[] { 0, 3, 5, 40, 1, 0 }, JaltazoNative.Instance.Parameters);
            }
        }

        [Fact]
        public void MetersClampToTen()
        {
            // Meters passed as 12 appear as 10 on the trackbar and in the step label.
            using (FeatureExtraction form = ShowFeatureExtraction(12, 0, 0, 10, 0))
            {
                Assert.Equal(10, Find<TrackBar>(form, "trackBarM").Value);
                Assert.Equal("651: 10.00 m", Find<Label>(form, "labelStep").Text);
            }
        }

        [Fact]
        public void WithoutMetersAndDecimetersTheStepIsAtLeastOneCentimeter()
        {
            // With all three at 0, the centimeter trackbar's minimum of 1 raises the step to 0.01
            // m.
            using (FeatureExtraction form = ShowFeatureExtraction(0, 0, 0, 10, 0))
            {
                TrackBar centimeters = Find<TrackBar>(form, "trackBarCM");
                Assert.Equal(1, centimeters.Minimum);
                Assert.Equal(1, centimeters.Value);
                Assert.Equal("651: 0.01 m", Find<Label>(form, "labelStep").Text);
            }
        }

        [Fact]
        public void ScaleButtonSendsItsCommand()
        {
            // PlaneExists is set to 1 before the form is shown, and the scale button is then
            // enabled.
            NativeAPI.Instance.PlaneExists = 1;
            using (FeatureExtraction form = ShowFeatureExtraction(0, 1, 0, 10, 0))
            {
                Assert.True(form.buttonScale.Enabled);
                form.buttonScale.Checked = true;
                // Only the last two strings the native API received are compared, so anything sent
                // earlier does not affect the check.
                Assert.Equal(new[] { "\x1b\x1b", "JALTAZO_FE_SCALE " }, NativeAPI.Instance.Received.Skip(NativeAPI.Instance.Received.Count - 2));
            }
        }

        [Fact]
        public void PointCountSettingsShowsTheUnitAndCounts()
        {
            // Scale and counts are set before the form is made. labelSkelet and labelAlive must
            // end with the 500 and 70000 set here, and the whole label strings are compared.
            JaltazoNative.Instance.Scale = 10.0;
            JaltazoNative.Instance.SkeletPointCount = 500;
            JaltazoNative.Instance.PointCount = 70000;
            using (PointCountSettings form = new PointCountSettings())
            {
                form.Show();
                Assert.Equal("1160314", Find<Label>(form, "labelType").Text);
                Assert.Equal("1161500", Find<Label>(form, "labelSkelet").Text);
                Assert.Equal("116270000", Find<Label>(form, "labelAlive").Text);
            }
        }
    }
}
