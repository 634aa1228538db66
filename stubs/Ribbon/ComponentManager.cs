// Stand-in for the ribbon library's ComponentManager (not here): the ribbon and quick access toolbar
// in use, the element whose context menu is open, and the library's resource strings.
using System.Windows;
using System.Windows.Controls;

namespace Solvania.Windows
{
    public static class ComponentManager
    {
        public static RibbonControl Ribbon { get; set; }

        public static QuickAccessToolBar QuickBar { get; } = new QuickAccessToolBar();

        public static FrameworkElement ContextMenuElement { get; set; }

        public static class Resources
        {
            public static ResourceStrings ResStrHelper { get; } = new ResourceStrings();
        }
    }

    /// <summary>
    /// The library's texts are not here: a text looked up by resource id comes back as the id.
    /// </summary>
    public class ResourceStrings
    {
        public string this[string id] => id;
    }

    public class QuickAccessToolBar
    {
        public bool IsEnabled { get; set; }

        /// <summary>A new context menu for the item; its entries are the library's own and are not here.</summary>
        public ContextMenu GetContextMenu(RibbonItem item)
        {
            return new ContextMenu { DataContext = item };
        }
    }
}
