using System;
using System.Windows;

namespace Solvania.Renvevel
{
    /// <summary>
    /// Helpers of the ribbon and the command line: the display's scale, the main frame's docking
    /// area, system variables read without failing.
    /// </summary>
    internal static class Util
    {
        /// <summary>Pixels per device-independent unit of the desktop, in x and y.</summary>
        public static Vector DeviceIndependentScale => Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);

        /// <summary>
        /// The main window's area in device-independent units, where the command line docks; empty
        /// while the host has no main window.
        /// </summary>
        public static Rect GetDockRect()
        {
            Windows.Window mainWindow = ApplicationServices.Core.Application.MainWindow;
            if (mainWindow == null)
                return Rect.Empty;
            System.Drawing.Point location = mainWindow.Location;
            Vector scale = DeviceIndependentScale;
            return new Rect(new Point(location.X / scale.X, location.Y / scale.Y), mainWindow.DeviceIndependentSize);
        }

        /// <summary>The system variable's value, or the default when the host has no such variable or its value is of another type.</summary>
        public static T GetSysVariableSafely<T>(string name, T defaultValue)
        {
            try
            {
                object value = ApplicationServices.Core.Application.GetSystemVariable(name);
                return value is T typed ? typed : defaultValue;
            }
            catch (Runtime.Exception)
            {
                return defaultValue;
            }
        }
    }
}
