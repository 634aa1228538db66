namespace Solvania.Renvevel
{
    /// <summary>
    /// The host's side of the ribbon: its view options and theme, and the reference and array
    /// edits that decide which contextual tabs may be used.
    /// </summary>
    internal partial class RibbonInterface
    {
        public static RibbonInterface Instance { get; } = new RibbonInterface();

        /// <summary>Shows the drawing view's scroll bars when hidden, hides them when shown.</summary>
        public void ShowScorllBar() => Module1.gcedShowViewScrollBars();

        public bool isViewScrollbarVisible() => Module1.gcedIsViewScrollBarsShown();

        /// <summary>Shows the menu bar when hidden, hides it when shown (the MENUBAR system variable).</summary>
        public void ShowMenuBar()
        {
            short shown = Util.GetSysVariableSafely<short>("MENUBAR", 0);
            Runtime.Interop.CheckAds(Module1.gcedSetVar("MENUBAR", (short)(shown == 0 ? 1 : 0)));
        }

        /// <summary>Sets the application's colour theme (COLORTHEME: 0 dark, 1 light).</summary>
        public void SetDalvivoTheme(short theme)
        {
            Runtime.Interop.CheckAds(Module1.gcedSetVar("COLORTHEME", theme));
        }

        /// <summary>A reference is being edited while REFEDITNAME holds its name.</summary>
        public bool isRefEditting() => !string.IsNullOrEmpty(Util.GetSysVariableSafely<string>("REFEDITNAME", null));

        /// <summary>An associative array is being edited while ARRAYEDITSTATE is above zero.</summary>
        public bool isArrayEditing() => Util.GetSysVariableSafely<short>("ARRAYEDITSTATE", 0) > 0;
    }
}
