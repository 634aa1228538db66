using System;
using System.Collections.Generic;

namespace Solvania.Renvevel.Customization
{
    /// <summary>
    /// The ribbon part of one menu group (a customization file): its tabs, panels, macros and
    /// contextual tab rules, keyed by element id, and the workspace in use.
    /// </summary>
    public class RibbonContent
    {
        private static readonly Dictionary<string, Func<Solvania.Windows.RibbonItem>> RibbonControls =
            new Dictionary<string, Func<Solvania.Windows.RibbonItem>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Solvania.Windows.RibbonItem> SharedControls =
            new Dictionary<string, Solvania.Windows.RibbonItem>(StringComparer.OrdinalIgnoreCase);

        public string MenuGroupName { get; set; }

        public string FileName { get; set; }

        public Workspace CurWorkspace { get; set; }

        public Dictionary<string, RibbonTabSource> TabElements { get; } = new Dictionary<string, RibbonTabSource>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, RibbonPanelSource> PanelElements { get; } = new Dictionary<string, RibbonPanelSource>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, MenuMacro> MacroElements { get; } = new Dictionary<string, MenuMacro>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The contextual tab rules, keyed by the condition's name (for example AcHatchCreation).</summary>
        public Dictionary<string, RibbonTabSelector> TabSelectors { get; } = new Dictionary<string, RibbonTabSelector>(StringComparer.OrdinalIgnoreCase);

        public RibbonTabSource GetTabElement(string id) => Find(TabElements, id);

        public Dictionary<string, RibbonTabSource> GetTabElements() => TabElements;

        public RibbonPanelSource GetPanelElement(string id) => Find(PanelElements, id);

        public MenuMacro GetMacroGroupElement(string id) => Find(MacroElements, id);

        public RibbonTabSelector GetTabSelector(string name) => Find(TabSelectors, name);

        /// <summary>
        /// Registers the control that the host builds for an id of the customization files.
        /// </summary>
        public static void RegisterRibbonControl(string id, Func<Solvania.Windows.RibbonItem> create)
        {
            RibbonControls[id] = create;
            SharedControls.Remove(id);
        }

        /// <summary>
        /// The control registered under the id, or null. With createNew each call builds a control of
        /// its own; otherwise every caller gets the one built first.
        /// </summary>
        public static Solvania.Windows.RibbonItem GetRibbonControl(string id, bool createNew)
        {
            Func<Solvania.Windows.RibbonItem> create;
            if (string.IsNullOrEmpty(id) || !RibbonControls.TryGetValue(id, out create))
                return null;
            if (createNew)
                return create();
            Solvania.Windows.RibbonItem item;
            if (!SharedControls.TryGetValue(id, out item))
                SharedControls[id] = item = create();
            return item;
        }

        private static T Find<T>(Dictionary<string, T> elements, string id) where T : class
        {
            T element;
            return id != null && elements.TryGetValue(id, out element) ? element : null;
        }
    }
}
