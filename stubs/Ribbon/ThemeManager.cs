// Stand-in for the ribbon library's theme manager (not here): Switch keeps the theme and raises
// ThemeChanged.
using System;

namespace Solvania.Internal.Windows
{
    /// <summary>0 is dark, as the COLORTHEME system variable counts.</summary>
    public enum ThemeId
    {
        Dark = 0,
        Light = 1
    }

    public class ThemeChangedEventArgs : EventArgs
    {
    }

    public class ThemeManager
    {
        public static ThemeManager Instance { get; } = new ThemeManager();

        public event EventHandler<ThemeChangedEventArgs> ThemeChanged;

        public ThemeId CurrentTheme { get; private set; }

        public void Switch(ThemeId theme)
        {
            if (CurrentTheme == theme)
                return;
            CurrentTheme = theme;
            ThemeChanged?.Invoke(this, new ThemeChangedEventArgs());
        }
    }
}
