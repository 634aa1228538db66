// Stand-in for the ribbon library's RibbonControl, its tabs and panels (not here): collections hold
// what is added, properties keep what is set.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;

namespace Solvania.Windows
{
    public enum RibbonAutoHideMode
    {
        None,
        CollapsePanels
    }

    public class RibbonControl
    {
        public RibbonControl()
        {
            Tabs = new RibbonTabCollection(this);
        }

        public RibbonTabCollection Tabs { get; }

        public RibbonAutoHideMode AutoHideMode { get; set; }

        public bool IsPopupPanelBarOpenInHidePanelBarMode { get; set; }

        public Button CurrentTabButton { get; set; }

        public bool RibbonTabButtonClickClose { get; set; }

        public RibbonTab FindTab(string id)
        {
            return Tabs.FirstOrDefault(tab => tab.Id == id);
        }

        public void ShowContextualTab(RibbonTab tab, bool isMerged, bool activate)
        {
            tab.IsVisible = true;
            if (activate)
                tab.IsActive = true;
        }

        public void HideContextualTab(RibbonTab tab)
        {
            tab.IsVisible = false;
        }

        /// <summary>A new context menu for the item; its entries are the library's own and are not here.</summary>
        public ContextMenu GetContextMenu(RibbonItem item)
        {
            return new ContextMenu { DataContext = item };
        }
    }

    /// <summary>The ribbon's tabs; a tab added here answers this ribbon as its RibbonControl.</summary>
    public class RibbonTabCollection : Collection<RibbonTab>
    {
        private readonly RibbonControl _owner;

        internal RibbonTabCollection(RibbonControl owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, RibbonTab item)
        {
            base.InsertItem(index, item);
            item.RibbonControl = _owner;
        }

        protected override void SetItem(int index, RibbonTab item)
        {
            this[index].RibbonControl = null;
            base.SetItem(index, item);
            item.RibbonControl = _owner;
        }

        protected override void RemoveItem(int index)
        {
            this[index].RibbonControl = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var tab in this)
                tab.RibbonControl = null;
            base.ClearItems();
        }
    }

    public class RibbonTab
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public string KeyTip { get; set; }

        public bool IsVisible { get; set; }

        public bool IsActive { get; set; }

        public bool IsMergedContextualTab { get; set; }

        public bool IsPanelEnabled { get; set; }

        public RibbonControl RibbonControl { get; internal set; }

        public RibbonPanelCollection Panels { get; } = new RibbonPanelCollection();

        public RibbonPanel FindPanel(string uid)
        {
            return Panels.FirstOrDefault(panel => panel.UID == uid);
        }
    }

    public class RibbonPanelCollection : ObservableCollection<RibbonPanel>
    {
    }

    public class RibbonPanel
    {
        public string UID { get; set; }

        public RibbonPanelSource Source { get; set; }

        public bool IsVisible { get; set; }

        public bool IsEnablePin { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string KeyTip { get; set; }

        public DialogLauncher DialogLauncher { get; set; }

        public ObservableCollection<RibbonItem> Items { get; } = new ObservableCollection<RibbonItem>();

        /// <summary>The first item with this Id, searched through rows and list buttons too.</summary>
        public RibbonItem FindItem(string id)
        {
            return Find(Items, id);
        }

        private static RibbonItem Find(Collection<RibbonItem> items, string id)
        {
            foreach (var item in items)
            {
                if (item.Id == id)
                    return item;
                RibbonItem found = null;
                if (item is RibbonRowPanel row)
                    found = Find(row.Items, id);
                else if (item is RibbonListButton list)
                    found = Find(list.Items, id);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
