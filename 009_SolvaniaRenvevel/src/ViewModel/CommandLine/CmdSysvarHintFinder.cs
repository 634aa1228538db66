/*
 * Defines a hint finder that hands all filtering to an AutoCompleteHintFinder, passing its own
 * finder context. It also defines the hint item that a CommandLineItem is turned into, carrying
 * its category, icon key and tooltip handle.
 */
using System;
using Solvania.Renvevel.Windows.Data;

namespace Solvania.Renvevel.ViewModel.CommandLine
{
    /// <summary>系统变量/命令/lisp联想功能</summary>
    internal class CmdSysvarHintFinder : HintFinder
    {
        private AutoCompleteHintFinder AutoCompleteFinder { get; set; }

        /// <summary>Initializes a new instance of the CmdSysvarHintFinder class.</summary>
        public CmdSysvarHintFinder()
        {
            this.AutoCompleteFinder = new AutoCompleteHintFinder();
        }

        public override HintFinderResult DoFilter()
        {
            // The shared FinderCtx is passed through, so results come entirely from the
            // auto-complete finder.
            return AutoCompleteFinder.Filter(this.FinderCtx);
        }
    }

    /// <summary>系统变量/命令/lisp定义，实现更多的定制</summary>
    internal class CmdSysvarHintItem : HcHintItem
    {
        public string ImageKey { get; }

        // 命令tip数据指针
        public IntPtr ToolTipHandle { get; set; }

        public CmdSysvarHintItem(CommandLineItem item)
        {
            this.SupportOnlineSearch = false;

            this.Name = item.DisplayText;
            this.Value = item.Value;
            // When sysvars are kept separate, only items with bit 0x20 set in Flags become SysVar
            // (e.g. Flags 0x21), and others keep the base Type; otherwise every item is a Command.
            if (CmdLineSettingsHelp.Instance.SeparateSysvar)
            {
                if ((item.Flags & 0x20) == 0x20)
                {
                    this.Type = HintCategoryType.SysVar;
                }
            }
            else
            {
                this.Type = HintCategoryType.Command;
            }

            //命令和系统变量的图标，命令的图标，有可能是图片，也有可能是NB暴露出来的资源枚举，系统变量的图标，则是BlockCode ICON提取出来的
            this.ImageKey = item.ImageKey;

            //获取命令ToolTip句柄，如果句柄为空，那么不显示，快捷键不再处理
            this.ToolTipHandle = item.Tooltip;
            // A zero handle means there is no tooltip data, so tooltips are turned off for this
            // item.
            if (this.ToolTipHandle == IntPtr.Zero)
            {
                this.ShowsToolTip = false;
            }
        }

        /// <summary>创建命令和系统变量的图标信息</summary>
        /// <returns></returns>
        protected override System.Windows.Media.ImageSource CreateItemIcon()
        {
            // The icon is built from the stored key through CommandLineItem.ImageFromKey.
            return CommandLineItem.ImageFromKey(this.ImageKey);
        }

        /// <summary>创建ToolTip</summary>
        /// <returns></returns>
        protected override object CreateTooltip()
        {
            return null;
        }
    }
}
