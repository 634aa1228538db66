// Stands in for the host's command that opens the point-cloud plug-in's windows (not here): the
// native side is given a project (scale, point counts, step 0 m 3 dm 5 cm, tolerance 40, keep
// vertical), then the point counts and the feature extraction window are shown. On exit it prints
// what reached the native side.
using System;
using System.Windows.Forms;
using Jaltazo.Common.Win32;
using Jaltazo.GstarCAD.Managed;

static class Program
{
    static void Main()
    {
        JaltazoNative native = JaltazoNative.Instance;
        native.Scale = 0.01;
        native.PointCount = 1250000;
        native.SkeletPointCount = 50000;
        native.DefaultStep = new[] { 0, 1, 0 };
        native.SetFeatureExtractionParams.Invoke(0, 3, 5, 40, 1, 0);
        new PointCountSettings { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(360, 20) }.Show();
        Application.Run(new FeatureExtraction());
        Console.WriteLine(string.Join(Environment.NewLine, NativeAPI.Instance.Received));
    }
}
