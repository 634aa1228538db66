/*
 * Converts a pixel point or size to device-independent units by dividing each axis by its scale,
 * e.g. 150 px at scale 1.5 gives 100.
 */
using System.Windows;

namespace Solvania.Renvevel
{
    static class ClassExtensions
    {
        public static Point FromPixelToDIP(this Point point)
        {
            return new Point(point.X / Util.DeviceIndependentScale.X, point.Y / Util.DeviceIndependentScale.Y);
        }

        public static Size FromPixelToDIP(this Size size)
        {
            return new Size(size.Width / Util.DeviceIndependentScale.X, size.Height / Util.DeviceIndependentScale.Y);
        }
    }
}
