using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Solvania.Renvevel.ViewModel.CommandLine;

namespace Solvania.Renvevel.Windows.Data
{
    /// <summary>What a hint finder searches with: the text typed so far.</summary>
    public class HintFinderContext
    {
        public HintFinderContext(string inputText)
        {
            InputText = inputText;
        }

        public string InputText { get; }
    }

    public enum HintCategoryType
    {
        Command,
        SysVar
    }

    /// <summary>
    /// One suggestion of the command line; the view shows its icon and tooltip.
    /// </summary>
    public abstract class HcHintItem
    {
        public string Name { get; protected set; }

        public string Value { get; protected set; }

        public HintCategoryType Type { get; protected set; }

        public bool SupportOnlineSearch { get; protected set; } = true;

        public bool ShowsToolTip { get; protected set; } = true;

        public ImageSource Icon => CreateItemIcon();

        public object ToolTip => ShowsToolTip ? CreateTooltip() : null;

        protected abstract ImageSource CreateItemIcon();

        protected abstract object CreateTooltip();
    }

    /// <summary>The suggestions a finder found, and the finder.</summary>
    public class HintFinderResult
    {
        public HintFinderResult(HintFinder finder)
        {
            Finder = finder;
        }

        public HintFinder Finder { get; }

        public List<HcHintItem> Items { get; } = new List<HcHintItem>();

        public static HintFinderResult EmptyResult(HintFinder finder) => new HintFinderResult(finder);
    }

    /// <summary>
    /// Finds suggestions for the text typed on the command line.
    /// </summary>
    public abstract class HintFinder
    {
        public HintFinderContext FinderCtx { get; set; }

        /// <summary>Searches with the given text: an empty result where the finder does not apply.</summary>
        public HintFinderResult Filter(HintFinderContext context)
        {
            FinderCtx = context;
            return CheckValid() ? DoFilter() : HintFinderResult.EmptyResult(this);
        }

        /// <summary>A finder applies while there is text to search with.</summary>
        protected virtual bool CheckValid()
        {
            return FinderCtx != null && !string.IsNullOrEmpty(FinderCtx.InputText);
        }

        public abstract HintFinderResult DoFilter();
    }

    /// <summary>
    /// Asks each finder of its list in turn and gives their suggestions together, in that order.
    /// </summary>
    public class CompositeHintFinder : HintFinder
    {
        public List<HintFinder> FinderList { get; } = new List<HintFinder>();

        public override HintFinderResult DoFilter()
        {
            var result = new HintFinderResult(this);
            foreach (var finder in FinderList)
                result.Items.AddRange(finder.Filter(FinderCtx).Items);
            return result;
        }
    }

    /// <summary>
    /// The host's completion of command and system-variable names that begin with the text typed.
    /// </summary>
    public class AutoCompleteHintFinder : HintFinder
    {
        public override HintFinderResult DoFilter()
        {
            var result = new HintFinderResult(this);
            var matches = new List<KeyValuePair<string, int>>();
            Module1.gcedAutoComplete(FinderCtx.InputText, matches);
            foreach (var match in matches)
                result.Items.Add(new CmdSysvarHintItem(new CommandLineItem(match.Key, match.Value)));
            return result;
        }
    }

    /// <summary>
    /// A command or system variable as the host's completion gives it; flag 0x20 marks a system
    /// variable.
    /// </summary>
    public class CommandLineItem
    {
        public CommandLineItem(string name, int flags)
        {
            DisplayText = name;
            Value = name;
            Flags = flags;
            ImageKey = name;
        }

        public string DisplayText { get; }

        public string Value { get; }

        public int Flags { get; }

        /// <summary>The key of the item's icon: its name, or the path of an image file.</summary>
        public string ImageKey { get; }

        /// <summary>The host's tooltip data for the item; zero when it has none.</summary>
        public IntPtr Tooltip { get; set; }

        /// <summary>The image at the key's path, or null when the key names no image file.</summary>
        public static ImageSource ImageFromKey(string key)
        {
            if (string.IsNullOrEmpty(key) || !Path.IsPathRooted(key) || !File.Exists(key))
                return null;
            return new BitmapImage(new Uri(key, UriKind.Absolute));
        }
    }
}
