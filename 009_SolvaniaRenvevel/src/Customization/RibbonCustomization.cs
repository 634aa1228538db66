using System.Collections.Generic;

namespace Solvania.Renvevel.Customization
{
    /// <summary>
    /// An element of a customization (CUIX) file, known by its element id.
    /// </summary>
    public class CustomizationElement
    {
        public string ElementID { get; set; }
    }

    /// <summary>
    /// An item of a ribbon panel, row or split button in a customization file.
    /// </summary>
    public class RibbonItem : CustomizationElement
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public string KeyTip { get; set; }
    }

    public enum RibbonButtonStyle
    {
        SmallWithText,
        SmallWithoutText,
        LargeWithText,
        LargeWithoutText
    }

    public enum RibbonSplitButtonListStyle
    {
        List,
        Descriptive
    }

    public enum RibbonSplitButtonBehavior
    {
        FirstCommand,
        LastRecentlyUsed,
        MostRecentlyUsed
    }

    public enum RibbonSeparatorStyle
    {
        Line,
        Vertical
    }

    public enum RibbonRowPanelResizeStyle
    {
        Collapse,
        NoResize
    }

    public enum RibbonGalleryDisplayMode
    {
        StandardButton,
        LargeButton
    }

    /// <summary>
    /// How a tab behaves when workspaces of several menu groups name it: merged with the tabs that
    /// share its aliases, or offered to them as a template.
    /// </summary>
    public enum TabWorkspaceBehavior
    {
        None,
        TemplateMergeable,
        Merged
    }

    /// <summary>
    /// A command that an element runs: the id of the macro in the menu group.
    /// </summary>
    public class RibbonCommandReference
    {
        public string CommandID { get; set; }

        public string KeyTip { get; set; }
    }

    public class RibbonCommandButton : RibbonItem
    {
        public RibbonButtonStyle ButtonStyle { get; set; }

        public string MacroID { get; set; }

        public string GroupName { get; set; }

        public string TooltipTitle { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButtonStyle ButtonStyle { get; set; }
    }

    public class RibbonToggleButton : RibbonItem
    {
        public RibbonButtonStyle ButtonStyle { get; set; }
    }

    public class RibbonDataBoundDropDown : RibbonItem
    {
        public RibbonButtonStyle ButtonStyle { get; set; }

        public RibbonSplitButtonListStyle ListStyle { get; set; }
    }

    public class RibbonSplitButton : RibbonItem
    {
        public RibbonButtonStyle ButtonStyle { get; set; }

        public RibbonSplitButtonListStyle ListStyle { get; set; }

        public RibbonSplitButtonBehavior Behavior { get; set; }

        public string TooltipTitle { get; set; }

        public string Description { get; set; }

        public string SmallImage { get; set; }

        public string LargeImage { get; set; }

        /// <summary>The command the button runs itself; null when its items give it.</summary>
        public RibbonCommandReference Command { get; set; }

        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    /// <summary>
    /// A control that the host registers under its id; the widths are NaN when unset.
    /// </summary>
    public class RibbonControl : RibbonItem
    {
        public double MinWidth { get; set; } = double.NaN;

        public double MaxWidth { get; set; } = double.NaN;
    }

    public class RibbonGalleryControl : RibbonControl
    {
        public RibbonGalleryDisplayMode DisplayMode { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
        public RibbonSeparatorStyle SeparatorStyle { get; set; }
    }

    public class RibbonRow : RibbonItem
    {
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonRowPanel : RibbonItem
    {
        public bool TopJustify { get; set; }

        public int ResizePriority { get; set; }

        public RibbonRowPanelResizeStyle ResizeStyle { get; set; }

        /// <summary>The panel's rows.</summary>
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonFoldPanel : RibbonItem
    {
    }

    public class RibbonPanelBreak : RibbonItem
    {
    }

    /// <summary>
    /// A ribbon panel: its rows and panel breaks, and the command of its dialog launcher.
    /// </summary>
    public class RibbonPanelSource : CustomizationElement
    {
        public string Text { get; set; }

        public string KeyTip { get; set; }

        public RibbonCommandReference DialogBoxLauncher { get; set; }

        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    /// <summary>A tab's reference to one of the menu group's panels.</summary>
    public class RibbonPanelSourceReference : CustomizationElement
    {
        public string PanelId { get; set; }
    }

    public class RibbonTabSource : CustomizationElement
    {
        public string Text { get; set; }

        public string Name { get; set; }

        public string KeyTip { get; set; }

        public TabWorkspaceBehavior WorkspaceBehavior { get; set; }

        /// <summary>The names under which tabs of other menu groups are merged with this one.</summary>
        public List<string> Aliases { get; } = new List<string>();

        public List<RibbonPanelSourceReference> Items { get; } = new List<RibbonPanelSourceReference>();
    }

    /// <summary>
    /// A contextual tab rule: the tabs shown while its condition holds.
    /// </summary>
    public class RibbonTabSelector
    {
        public string[] Tabs { get; set; } = new string[0];
    }

    /// <summary>A workspace's reference to a panel of a tab, and whether the workspace shows it.</summary>
    public class WSRibbonPanelSourceReference : CustomizationElement
    {
        public string PanelId { get; set; }

        public bool Show { get; set; } = true;
    }

    /// <summary>A workspace's reference to a tab of a menu group, with the panels in the workspace's order.</summary>
    public class WSRibbonTabSourceReference : CustomizationElement
    {
        public string TabId { get; set; }

        public string MenuGroup { get; set; }

        public List<WSRibbonPanelSourceReference> Panels { get; } = new List<WSRibbonPanelSourceReference>();
    }

    public class WorkspaceRibbonRoot
    {
        public List<WSRibbonTabSourceReference> WorkspaceTabs { get; } = new List<WSRibbonTabSourceReference>();
    }

    public class Workspace : CustomizationElement
    {
        public WorkspaceRibbonRoot WorkspaceRibbonRoot { get; } = new WorkspaceRibbonRoot();
    }

    public class MacroToolTip
    {
        public string BasicContent { get; set; }
    }

    /// <summary>A command macro: what it runs and how it is shown.</summary>
    public class Macro
    {
        public string Name { get; set; }

        public string Command { get; set; }

        public string CLICommand { get; set; }

        public string HelpString { get; set; }

        public string SmallImage { get; set; }

        public string LargeImage { get; set; }

        public MacroToolTip ToolTip { get; } = new MacroToolTip();
    }

    /// <summary>A menu macro of the menu group; its first macro is the one a button runs.</summary>
    public class MenuMacro : CustomizationElement
    {
        public List<Macro> Macros { get; } = new List<Macro>();

        public Macro macro => Macros.Count > 0 ? Macros[0] : null;
    }
}
