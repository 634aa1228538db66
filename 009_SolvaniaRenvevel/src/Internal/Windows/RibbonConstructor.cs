/*
 * Builds ribbon tabs, panels and controls from loaded customization content, and shows or hides
 * contextual tabs as system variables and the selection change. Customization content is looked up
 * by menu group name in RibbonMenuGroup, and tab ids may carry a group prefix that SplitId
 * separates. CreateActiveTabContent fills an empty tab lazily, choosing merge or plain
 * construction by the tab's workspace behavior; CreateRibbonPanelSource and CreateRibbonItem then
 * turn panel and item definitions into ribbon controls recursively. Contextual tabs built from tab
 * selectors are cached with a flag telling whether they are shown, and UpdateDynRibbonTab
 * reconciles that flag with the driving variables. Array tabs are tracked separately through a
 * remembered selector name and kind, so the matching hide call can undo them.
 */
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Ribbon;
using Solvania.Renvevel.Customization;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Solvania.Windows;
using Solvania.Renvevel.Windows.Data;
using ComponentManager = Solvania.Windows.ComponentManager;
using IValueConverter = System.Windows.Data.IValueConverter;
using BindingMode = System.Windows.Data.BindingMode;
using RibbonItem = Solvania.Windows.RibbonItem;
using RibbonPanelSource = Solvania.Windows.RibbonPanelSource;
using RibbonCommandButton = Solvania.Renvevel.Ribbon.RibbonCommandButton;
using RibbonDataBoundDropDown = Solvania.Renvevel.Ribbon.RibbonDataBoundDropDown;
using RibbonButton = Solvania.Windows.RibbonButton;
using RibbonRowPanel = Solvania.Windows.RibbonRowPanel;
using RibbonPanelBreak = Solvania.Windows.RibbonPanelBreak;
using RibbonSplitButton = Solvania.Windows.RibbonSplitButton;
using RibbonSeparator = Solvania.Windows.RibbonSeparator;
using RibbonToggleButton = Solvania.Windows.RibbonToggleButton;
using RibbonFoldPanel = Solvania.Windows.RibbonFoldPanel;
using System.Drawing;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Internal.Windows
{
    /// <summary>
    /// Shared through the static Instance, and the static Is*Tab checks read their tab ids from it.
    /// The constructor is public, so further instances can still be created, and each would hold
    /// its own caches.
    /// </summary>
    class RibbonConstructor
    {
        /// <summary>
        /// Selector name of the array tab last shown by AddArrayTabBySysVar or
        /// AddArrayTabBySelection. It is reset to null when the matching hide call succeeds.
        /// </summary>
        private string _curTabSelectorRule;
        /// <summary>
        /// Records which of the two array add calls set _curTabSelectorRule. Each hide call acts
        /// only when this matches its own kind, so a selection-driven array tab is not hidden by
        /// the creation-driven hide, and the reverse holds as well.
        /// </summary>
        private ArraySelectorType _tabSelectorType;

        /// <summary>
        /// GetRibbonContentByGroupName upper-cases the group name before searching here. The
        /// backing field starts with a case-insensitive comparer; if the field is null, a new
        /// dictionary is created with the default case-sensitive comparer.
        /// </summary>
        internal Dictionary<string, RibbonContent> RibbonMenuGroup
        {
            get
            {
                if (this._cuixFileGroups == null)
                {
                    this._cuixFileGroups = new Dictionary<string, RibbonContent>();
                }
                return this._cuixFileGroups;
            }
        }

        /// <summary>
        /// Selector names for a selected associative array, indexed by the array type value read
        /// from the selection in the order of this list. GetArraySelected returns null for values
        /// outside 0..2.
        /// </summary>
        private List<string> _arraySelect = new List<string> { "AcRectangularAssociativeArraySelected", "AcPathAssociativeArraySelected", "AcPolarAssociativeArraySelected" };
        /// <summary>
        /// Selector names for an array being created, indexed by the ArrayType value in the same
        /// order as _arraySelect. GetArrayCreation returns null for values outside 0..2.
        /// </summary>
        private List<string> _arrayCreation = new List<string> { "AcRectangularAssociativeArrayCreation", "AcPathAssociativeArrayCreation", "AcPolarAssociativeArrayCreation" };
        private static RibbonConstructor _instance = new RibbonConstructor();
        public static RibbonConstructor Instance
        {
            get
            {
                return _instance;
            }
        }
   
        public RibbonConstructor() { }

        /// <summary>
        /// Group name of the main customization content. ChangeArrayTabStatus and
        /// HideDynEditContextTab pass it to GetRibbonContentByGroupName, which calls ToUpper on it,
        /// so it must be set before those run.
        /// </summary>
        public string MainCuiGroupName { get; set; }

        /// <summary>
        /// Read from ComponentManager on every access rather than stored, so each call works on
        /// whatever ribbon is current at that moment.
        /// </summary>
        private Solvania.Windows.RibbonControl RibbonControl
        {
            get
            {
                return ComponentManager.Ribbon;
            }
        }

        /// <summary>
        /// Ids compared case-insensitively by IsMTextTab, IsHatchEditTab and IsImageTab. The hatch
        /// and image ids are also passed to FindTab to switch panel enabling after those tabs are
        /// shown.
        /// </summary>
        internal readonly string _sMTextTabId = "ID_MText_Tab";
        internal readonly string _sHatchEditTabId = "RBN_01738281";
        internal readonly string _sImageEditTabId = "ID_CTS-Image";
        // local Cfui名称
        private Dictionary<string, RibbonContent> _cuixFileGroups = new Dictionary<string, RibbonContent>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Contextual tabs created by CreateDynRibbonTab, keyed by tab id. Each entry keeps the
        /// built tab, the system variable that drives it and isEditing. isEditing mirrors whether
        /// the tab is currently shown, and UpdateDynRibbonTab compares it against the variable's
        /// value.
        /// </summary>
        private Dictionary<string, DynRibbonTabInfo> _dynRibbonTabCache = new Dictionary<string, DynRibbonTabInfo>();

        /// <summary>
        /// Returns null when the upper-cased name is not a key. A null groupName throws from
        /// ToUpper before any lookup.
        /// </summary>
        public RibbonContent GetRibbonContentByGroupName(string groupName)
        {
            string menuKey = groupName.ToUpper();
            if (!RibbonMenuGroup.ContainsKey(menuKey))
            {
                return null;
            }
            RibbonContent material;
            RibbonMenuGroup.TryGetValue(menuKey, out material);
            return material;
        }

        /// <summary>
        /// Maps an array type value to a selected-array selector name. For example, 2 gives the
        /// third list entry, while -1 or 3 give null.
        /// </summary>
        private string GetArraySelected(int nType)
        {
            if (_arraySelect != null && nType >= 0 && nType < _arraySelect.Count)
                return _arraySelect[nType];

            return null;
        }

        /// <summary>
        /// Creation counterpart of GetArraySelected. It returns null when the index is out of range
        /// or the list is null.
        /// </summary>
        private string GetArrayCreation(int nType)
        {
            if (_arrayCreation != null && nType >= 0 && nType < _arrayCreation.Count)
                return _arrayCreation[nType];

            return null;
        }

        #region 创建指定上下文选项卡

        /// <summary>
        /// Resolves the selector's tab names to tab sources, skipping names with no element, and
        /// uses the first found source as the tab's identity. If the ribbon lacks that tab, a
        /// cached tab is reused or a new one is merged from all found sources; the tab is then
        /// added to the ribbon and cached with its driving variable. Either way, the tab is then
        /// shown as a contextual tab and its cache entry is marked as editing.
        /// </summary>
        void CreateDynRibbonTab(RibbonContent ribbonContent, RibbonTabSelector tabSelector, string strKey)
        {
            List<RibbonTabSource> tabSourceList = new List<RibbonTabSource>();

            foreach (var tabName in tabSelector.Tabs)
            {
                var tabSource = ribbonContent.GetTabElement(tabName);
                if (tabSource != null)
                    tabSourceList.Add(tabSource);
            }
            if (tabSourceList.Count <= 0)
                return;
            var firsttab = tabSourceList[0];
            RibbonTab ribbonTab = RibbonControl.FindTab(firsttab.ElementID);
            if (ribbonTab == null)
            {
                // A cached tab is reused instead of rebuilt when it was taken off the ribbon
                // earlier, for example by RemoveDynRibbonTabById during UpdateDynRibbonTab.
                var bContaint = _dynRibbonTabCache.ContainsKey(firsttab.ElementID);
                if (bContaint)
                {
                    DynRibbonTabInfo item = null;
                    _dynRibbonTabCache.TryGetValue(firsttab.ElementID, out item);
                    if (item != null)
                        ribbonTab = item.ribbonTab;
                }
                else
                    ribbonTab = CreateDynTabContent(ribbonContent, tabSourceList);
                // Reached when the cached entry is null or CreateDynTabContent produced no tab. In
                // that case nothing is added or shown.
                if (ribbonTab == null)
                    return;
                RibbonControl.Tabs.Add(ribbonTab);
                if(!_dynRibbonTabCache.ContainsKey(firsttab.ElementID))
                {
                    var dynTabInfo = new DynRibbonTabInfo()
                    {
                        UID = firsttab.ElementID,
                        sysVar = strKey,
                        isEditing = true,
                        ribbonTab = ribbonTab
                    };
                    // The entry is keyed by the built tab's Id, which GetTab copies from the first
                    // source's ElementID, so it matches the ContainsKey checks above.
                    _dynRibbonTabCache.Add(ribbonTab.Id, dynTabInfo);
                }
            }
            //如果块编辑器的tab故意就已经显示，这个时候需要更新默认信息
            else if ("ID_BlockEditorTab" == ribbonTab.Id)
            {
                // The tab is already on the ribbon, so CreateDynTabContent did not run. The author
                // palette button's checked state is restored here instead.
                updateBlockEditTabDefaultInfo(ribbonTab);
            }
            // Both branches end here, so calling again while the tab is present still shows it and
            // sets the cache flag. changeCacheEditStatus does nothing for a tab that was never
            // cached.
            RibbonControl.ShowContextualTab(ribbonTab, ribbonTab.IsMergedContextualTab, true);
            changeCacheEditStatus(ribbonTab.Id, true);
        }

        /// <summary>
        /// Finds the author palette command button in the tool panel and forces it checkable and
        /// checked in two-state mode, the same state CreateCommandButton gives it when built.
        /// Returns quietly when the tab, panel or button is missing.
        /// </summary>
        private void updateBlockEditTabDefaultInfo(RibbonTab blockEditTab)
        {
            if (blockEditTab == null)
            {
                return;
            }

            //更新块编辑器的工具面板选项卡的默认信息
            var toolPanel = blockEditTab.FindPanel("RBNU_190_4CDDC");
            if (toolPanel == null)
            {
                return;
            }

            var customerInfo = toolPanel.Source.FindItem("ID_AuthorPalette");
            var customer = customerInfo as RibbonCommandButton;
            if (customer == null)
            {
                return;
            }

            //打开块编辑器的工具板子，更新选中的按钮的状态
            customer.IsCheckable = true;
            customer.IsChecked = true;
            customer.IsThreeState = false;
        }

        /// <summary>
        /// Hides by the selector's first tab name. CreateDynRibbonTab names the tab after the first
        /// resolvable source, so the two agree when the first name resolves. An empty Tabs array
        /// does nothing.
        /// </summary>
        void HideDynRibbonTab(RibbonTabSelector tabSelector)
        {
            if (tabSelector.Tabs.Length == 0)
                return;

            HideDynRibbonTabById(tabSelector.Tabs[0]);
        }

        /// <summary>
        /// Only a tab that is found and visible is hidden, and it stays in the ribbon's Tabs
        /// collection. Its cache entry is marked as not editing, so UpdateDynRibbonTab can show it
        /// again later.
        /// </summary>
        void HideDynRibbonTabById(string tabId)
        {
            if(string.IsNullOrEmpty(tabId))
                return;

            RibbonTab ribbonTab = RibbonControl.FindTab(tabId);
            if (ribbonTab != null && ribbonTab.IsVisible)
            {
                RibbonControl.HideContextualTab(ribbonTab);
                changeCacheEditStatus(ribbonTab.Id, false);
            }
        }
        /// <summary>
        /// Unlike HideDynRibbonTabById, this takes the tab out of the ribbon. The cache entry and
        /// its tab object are kept, so AddAndShowDynRibbonTab or CreateDynRibbonTab can put the
        /// same tab back.
        /// </summary>
        void RemoveDynRibbonTabById(string id)
        {
            RibbonTab ribbonTab = RibbonControl.FindTab(id);
            if (ribbonTab != null)
            {
                RibbonControl.Tabs.Remove(ribbonTab);
                changeCacheEditStatus(ribbonTab.Id, false);
            }
        }
        void AddAndShowDynRibbonTab(DynRibbonTabInfo dynTab)
        {
            //选项卡不存在就创建
            if (RibbonControl.FindTab(dynTab.UID) == null)
            {
                // FindTab is queried by the cached UID, which is the first source's ElementID. The
                // cached tab object is re-added only when no tab with that id is on the ribbon.
                RibbonControl.Tabs.Add(dynTab.ribbonTab);
            }
            RibbonControl.ShowContextualTab(dynTab.ribbonTab, dynTab.ribbonTab.IsMergedContextualTab, true);
            changeCacheEditStatus(dynTab.UID, true);
        }
        /// <summary>
        /// Sets isEditing on the cache entry for key. Keys not in the cache are ignored.
        /// </summary>
        void changeCacheEditStatus(string key, bool isEidt)
        {
            if (_dynRibbonTabCache.ContainsKey(key))
            {
                DynRibbonTabInfo item = null;
                _dynRibbonTabCache.TryGetValue(key, out item);
                if (item != null)
                {
                    item.isEditing = isEidt;
                }
            }
        }
        #endregion

        /// <summary>
        /// Static check against the singleton's id. A tab with a null or empty Id is never treated
        /// as the text editor tab.
        /// </summary>
        internal static bool IsMTextTab(RibbonTab tab)
        {
            if (string.IsNullOrEmpty(tab.Id))
            {
                return false;
            }

            return string.Equals(tab.Id, Instance._sMTextTabId, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Same rules as IsMTextTab, applied to the hatch edit tab id.
        /// </summary>
        internal static bool IsHatchEditTab(RibbonTab tab)
        {
            if (string.IsNullOrEmpty(tab.Id))
                return false;

            return string.Equals(tab.Id, Instance._sHatchEditTabId, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Same rules as IsMTextTab, applied to the image edit tab id.
        /// </summary>
        internal static bool IsImageTab(RibbonTab tab)
        {
            if(String.IsNullOrEmpty(tab.Id))
            {
                return false;
            }

            return string.Equals(tab.Id, Instance._sImageEditTabId, StringComparison.OrdinalIgnoreCase);
        }

        //不需要动态更新的tab
        internal void CreateDynRibbonTabBySysVar(RibbonContent ribbonContent, string sysVal)
        {
            // Dispatches on the exact, case-sensitive variable name to the builder for that
            // contextual tab; other names, an empty name or a null content do nothing. Each
            // builder then decides between showing and hiding from the variable's current value
            // through isNeedShowDynRibbon.
            if (string.IsNullOrEmpty(sysVal) || ribbonContent == null)
            {
                return;
            }

            if (sysVal == "BLOCKEDITOR")
            {
                CreateDynBlockRibbonTab(ribbonContent, sysVal);
            }
            else if (sysVal == "REFEDITNAME")
            {
                //这里是等用户设置是否可以编辑后实际编辑之前显示工具面板，需要结合sysVar='REFEDITNAME'和‘REFEDITNAMEX’来所以进行传送
                CreateDynRefEditRibbonTab(ribbonContent, sysVal);
            }
            else if (sysVal == "ARRAYEDITSTATE")
            {
                CreateDynArrayEditRibbonTab(ribbonContent, sysVal);
            }
            //多行文字
            else if (sysVal == "TEXTEDITOR")
            {
                CreateDynMTextRibbonTab(ribbonContent, sysVal);
            }
            else if (sysVal == "HATCHCREATION")
            {
                //此时就是创建而已
                CreateDynHatchRibbonTab(ribbonContent, sysVal);
            }
        }

        /// <summary>
        /// 获取系统变量是否在显示
        /// </summary>
        /// <param name="sysVal"></param>
        /// <returns></returns>
        private bool isNeedShowDynRibbon(string sysVal)
        {
            // Decides whether the tab driven by sysVal should be visible from that variable's
            // current value. Numeric variables must hold a positive short, and REFEDITNAME must
            // hold a non-empty string. Unknown names give false, and so does any exception, such
            // as a missing variable or a value that is not a boxed short, which makes the tab
            // hide.
            try
            {
                if (sysVal == "BLOCKEDITOR")
                {
                    return (short)Application.UIBindings.SystemVariables[sysVal].Value > 0;
                }
                else if (sysVal == "REFEDITNAME")
                {
                    return !String.IsNullOrEmpty(Application.UIBindings.SystemVariables[sysVal].Value.ToString());
                }
                else if (sysVal == "ARRAYEDITSTATE")
                {
                    return (short)Application.UIBindings.SystemVariables[sysVal].Value > 0;
                }
                //多行文字
                else if (sysVal == "TEXTEDITOR")
                {
                    return (short)Application.UIBindings.SystemVariables[sysVal].Value > 0;
                }
                else if (sysVal == "HATCHCREATION")
                {
                    return (short)Application.UIBindings.SystemVariables[sysVal].Value > 0;
                }

                return false;
            }
            catch
            {
                return false;

            }
        }

        /// <summary>
        /// Reconciles every cached contextual tab with its variable. Entries shown but no longer
        /// needed go to shouldHide, and entries hidden but needed go to shouldShow. For example, if
        /// the block editor tab is showing while BLOCKEDITOR has turned 0, and a cached text editor
        /// tab is hidden while TEXTEDITOR is 1, the block tab is taken off the ribbon and the text
        /// tab is added back and shown.
        /// </summary>
        internal void UpdateDynRibbonTab(RibbonContent ribbonContent)
        {
            List<string> shouldHide = new List<string>();
            List<string> shouldShow = new List<string>();
            foreach (var dynAtt in _dynRibbonTabCache)
            {
                bool isHide = isNeedShowDynRibbon(dynAtt.Value.sysVar);
                if (dynAtt.Value.isEditing && !isHide)
                {
                    shouldHide.Add(dynAtt.Key);
                }
                else if (!dynAtt.Value.isEditing && isHide)
                {
                    shouldShow.Add(dynAtt.Key);
                }
            }

            // When tabs are both leaving and arriving, the leaving ones are removed from the
            // ribbon instead of merely hidden. With no arrivals they are only hidden and stay in
            // Tabs.
            var isHaveCreat = shouldShow.Count > 0;
            var isHaveHide = shouldHide.Count > 0;
            foreach (var dynId in shouldHide)
            {
                if(isHaveCreat && isHaveHide)
                {
                    RemoveDynRibbonTabById(_dynRibbonTabCache[dynId].UID);
                }
                else
                    HideDynRibbonTabById(_dynRibbonTabCache[dynId].UID);
            }
            // The return inside the loop means only the first entry collected is shown per call.
            // The others keep isEditing false, so they land in shouldShow again on a later call.
            foreach (var dynId in shouldShow)
            {
                AddAndShowDynRibbonTab(_dynRibbonTabCache[dynId]);
                //优先显示最前面的工具面板选项)
                return;
            }
        }

        /// <summary>
        /// 获取当前选中的数据是否是参照编辑状态下的workset
        /// </summary>
        /// <returns></returns>
        bool IsCurObjInRefEditWorkset()
        {
            //选中对象必须是唯一的一个才行
            if (!RibbonInterface.Instance.isRefEditting())
            {
                // Outside reference editing there is no workset to check, so the object counts as
                // editable.
                return true;
            }
            // With no selection, or with several objects selected, the check passes too; only a
            // single selected object is tested.
            if(Application.UIBindings.Collections.Selection.Count != 1)
            {
                return true;
            }
            IDataItem par = Application.UIBindings.Collections.Selection[0] as IDataItem;
            //判断选中的对象是否在当前的工作集中
            if (par != null)
            {
                var objId = par.ObjectId;
                // Gives false only when the one selected item has a valid id that is not in the
                // reference-edit workset. A selected item that is not an IDataItem passes.
                if (objId.IsValid && !RibbonInterface.Instance.isObjInRefEditWorkset(objId))
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Same shape as IsCurObjInRefEditWorkset, but tested against array editing. It returns
        /// false only while an array is being edited and the single selected object has a valid id
        /// that the array edit item does not contain.
        /// </summary>
        bool IsCurObjInArrayEditItem()
        {
            if (!RibbonInterface.Instance.isArrayEditing())
            {
                return true;
            }

            if (Application.UIBindings.Collections.Selection.Count != 1)
            {
                return true;
            }
            IDataItem par = Application.UIBindings.Collections.Selection[0] as IDataItem;
            if (par != null)
            {
                var objId = par.ObjectId;
                //只有不是匿名块中的子对象才能进行编辑，判断方法是看在修正定义中是否有值
                if (objId.IsValid && !RibbonInterface.Instance.isObjInArrayEditItem(objId))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Acts only for an empty sysVal; any other value does nothing. The raster image tab is
        /// shown when exactly one object is selected and it is a raster image, and hidden
        /// otherwise. When shown, its panels are enabled only if the object lies in the current
        /// reference-edit workset.
        /// </summary>
        public void CreateDynImageRibbonTab(RibbonContent ribbonContent, string sysVal)
        {
            if(string.Equals(sysVal, ""))
            {
                bool isCreate = false;
                var selectItems = Application.UIBindings.Collections.Selection;
                if(Application.UIBindings.Collections.Selection.ContainsOnly("RasterImage"))
                {
                    if(selectItems.Count == 1)
                    {
                        isCreate = true;
                    }
                }

                RibbonTabSelector tabSelector =
                ribbonContent.GetTabSelector("AcRasterImageSelected");
                if (tabSelector != null)
                {
                    CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isCreate);
                    //启用或禁用图像选项卡的面板
                    if (isCreate)
                    {
                        bool isWorkSetEnable = IsCurObjInRefEditWorkset();
                        var imageTab = RibbonControl.FindTab(_sImageEditTabId);
                        if (imageTab != null)
                        {
                            imageTab.IsPanelEnabled = isWorkSetEnable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the text editor tab by the TEXTEDITOR value. A missing selector leaves
        /// the ribbon unchanged.
        /// </summary>
        public void CreateDynMTextRibbonTab(RibbonContent ribbonContent, string sysVal)
        {
            RibbonTabSelector tabSelector = ribbonContent.GetTabSelector("AcTextEditorInProgress");
            if (tabSelector == null)
                return;

            CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isNeedShowDynRibbon(sysVal));
        }

        /// <summary>
        /// True only when exactly one object is selected and ContainsOnly reports hatches. Zero
        /// objects, or two or more, give false.
        /// </summary>
        bool isSelectHatchObject()
        {
            var objs = Application.UIBindings.Collections.Selection;
            if (objs.Count <= 0 || objs.Count > 1)
            {
                return false;
            }

            if (!Application.UIBindings.Collections.Selection.ContainsOnly("Hatch"))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Works in two modes chosen by sysVal. An empty string drives the gradient-selected tab
        /// from the selection, while HATCHCREATION drives the hatch creation tab from the
        /// variable's value; other values do nothing.
        /// </summary>
        public void CreateDynHatchRibbonTab(RibbonContent ribbonContent, string sysVal)
        {
            //只支持编辑修改的情况
            //此时也需要禁用工具面板的部分功能按钮
            if(string.Equals(sysVal, ""))
            {
                RibbonTabSelector tabSelector = ribbonContent.GetTabSelector("AcGradientSelected");
                if(tabSelector != null)
                {                    
                    bool isCreate = isSelectHatchObject();
                    CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isCreate);
                    if(isCreate)
                    {
                        // Panels are enabled only when the hatch is editable under both reference
                        // editing and array editing. The tab itself is still shown when either
                        // check fails.
                        bool isEnable = IsCurObjInRefEditWorkset() && IsCurObjInArrayEditItem();
                        var hatchTab = RibbonControl.FindTab(_sHatchEditTabId);
                        if (hatchTab != null)
                        {
                            hatchTab.IsPanelEnabled = isEnable;
                        }
                    }
                }
            }//此时就是创建而已
            else if(string.Equals(sysVal, "HATCHCREATION"))
            {
                RibbonTabSelector tabSelector = ribbonContent.GetTabSelector("AcHatchCreation");
                if (tabSelector != null)
                    CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isNeedShowDynRibbon(sysVal));
            }
        }

        /// <summary>
        /// Picks the new block editor selector when InternalUtils.IsConstrainsLoaded is true and
        /// the plain one otherwise, so the choice depends on load state at call time. The tab
        /// follows BLOCKEDITOR's value.
        /// </summary>
        void CreateDynBlockRibbonTab(RibbonContent ribbonContent, string sysVal)
        {
            string strValue = "AcBlockEditorInProgress";

            if (InternalUtils.IsConstrainsLoaded())
            {
                strValue = "AcBlockEditorInProgressNew";
            }

            RibbonTabSelector tabSelector = ribbonContent.GetTabSelector(strValue);
            if (tabSelector == null)
                return;

            CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isNeedShowDynRibbon(sysVal));
        }

        /// <summary>
        /// Shows the array edit tab while ARRAYEDITSTATE is positive and hides it otherwise. A
        /// missing selector does nothing.
        /// </summary>
        void CreateDynArrayEditRibbonTab(RibbonContent ribbonContent, string sysVal)
        {
            RibbonTabSelector tabSelector = ribbonContent.GetTabSelector("AcAssocArrayEditInProgress");
            if (tabSelector == null)
                return;

            CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isNeedShowDynRibbon(sysVal));
        }

        /// <summary>
        /// Shows through CreateDynRibbonTab when isCreate is true, caching the tab under strKey for
        /// later reconciliation. Otherwise it hides the selector's first tab. A null selector or
        /// content does nothing.
        /// </summary>
        void CreateOrHideDynRibbonTab(RibbonTabSelector tabSelector, RibbonContent ribbonContent, string strKey, bool isCreate)
        {
            if (tabSelector == null || ribbonContent == null)
                return;
            if (isCreate)
            {
                if (tabSelector != null)
                    CreateDynRibbonTab(ribbonContent, tabSelector, strKey);
            }
            else
            {
                HideDynRibbonTab(tabSelector);
            }
        }

        /// <summary>
        /// Shows or hides an array tab directly, without adding to or updating _dynRibbonTabCache.
        /// Returns false when the selector is missing or none of its tab names resolve. Otherwise
        /// it returns true, even when nothing visible changed, for example when hiding a tab that
        /// is not on the ribbon.
        /// </summary>
        bool ChangeArrayTabStatus(string arrayType, bool isShow)
        {
            RibbonContent ribbonContent = GetRibbonContentByGroupName(MainCuiGroupName);
            RibbonTabSelector tabSelector = ribbonContent.GetTabSelector(arrayType);
            if (tabSelector == null)
                return false;

            List<RibbonTabSource> tabSourceList = new List<RibbonTabSource>();

            foreach (var tabName in tabSelector.Tabs)
            {
                var tabSource = ribbonContent.GetTabElement(tabName);
                if (tabSource != null)
                    tabSourceList.Add(tabSource);
            }
            if (tabSourceList.Count <= 0)
                return false;
            RibbonTabSource firstTabSource = tabSourceList[0];
            RibbonTab ribbonTab = RibbonControl.FindTab(firstTabSource.ElementID);
            if (ribbonTab != null)
            {
                if (isShow)
                {
                    //重新显示
                    if (!ribbonTab.IsVisible || !ribbonTab.IsActive)
                    {
                        RibbonControl.ShowContextualTab(ribbonTab, ribbonTab.IsMergedContextualTab, true);
                        //修改误判，有时候修改关联矩阵的时候也会给ribbonTab赋值，但是它实际是不显示的
                    }
                }
                else
                {
                    RibbonControl.HideContextualTab(ribbonTab);
                }
            }
            else if (isShow)
            {
                // A new tab is built only when showing. Hiding a tab that was never built does
                // nothing but still returns true.
                ribbonTab = CreateDynTabContent(ribbonContent, tabSourceList);
                if (ribbonTab != null)
                {
                    RibbonControl.Tabs.Add(ribbonTab);
                    RibbonControl.ShowContextualTab(ribbonTab, ribbonTab.IsMergedContextualTab, true);
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the array creation tab for the array type now being created, and records its
        /// selector and kind so HideArrayTabBySysVar can hide it later. The state is recorded only
        /// when ChangeArrayTabStatus reports success. For example, ARRAYCREATION nonzero with
        /// ArrayType 1 records the second creation selector with ARRAY_CREATION.
        /// </summary>
        public void AddArrayTabBySysVar()
        {
            ArraySelectorType type = ArraySelectorType.ARRAY_ERROR;
            string selectorType = null;
            if (GetCreationArrayType(ref type, ref selectorType))
            {
                if (type != ArraySelectorType.ARRAY_CREATION || selectorType == null)
                {
                    return;
                }
            }
            if (ChangeArrayTabStatus(selectorType, true))
            {
                _curTabSelectorRule = selectorType.ToString();
                _tabSelectorType = type;
            }
        }

        /// <summary>
        /// 此时需要关闭图像编辑和渐变色编辑
        /// </summary>
        public void HideDynEditContextTab()
        {
            //隐藏的时候需要判断下是否是关联阵列
            HideArrayTabBySelection();
            // Runs after the selected-array tab has been hidden. It then hides the raster image
            // and gradient tabs when the main content defines their selectors.
            RibbonContent ribbonContent = Instance.GetRibbonContentByGroupName(MainCuiGroupName);
            if(ribbonContent != null)
            {
                RibbonTabSelector rasterItemTabSelector =
                ribbonContent.GetTabSelector("AcRasterImageSelected");
                if (rasterItemTabSelector != null)
                {
                    HideDynRibbonTab(rasterItemTabSelector);
                }

                RibbonTabSelector gradientTabSelector =
                ribbonContent.GetTabSelector("AcGradientSelected");
                if (gradientTabSelector != null)
                {
                    HideDynRibbonTab(gradientTabSelector);
                }
            }
        }

        /// <summary>
        /// Undoes AddArrayTabBySysVar and acts only while the recorded kind is ARRAY_CREATION. The
        /// record is cleared only if ChangeArrayTabStatus succeeds, so a failed hide leaves it in
        /// place for the next call.
        /// </summary>
        public void HideArrayTabBySysVar()
        {
            string selectorType = _curTabSelectorRule;
            if (_tabSelectorType != ArraySelectorType.ARRAY_CREATION || selectorType == null)
            {
                return;
            }
            if (ChangeArrayTabStatus(selectorType, false))
            {
                _tabSelectorType = ArraySelectorType.ARRAY_ERROR;
                _curTabSelectorRule = null;
            }
        }

        /// <summary>
        /// Returns false, leaving type and selectorType untouched, when the clean screen state is
        /// on or no array type can be read. Otherwise it returns true but sets them only while
        /// ARRAYCREATION is nonzero; when it is zero, the caller's initial values remain.
        /// </summary>
        private bool GetCreationArrayType(ref ArraySelectorType type, ref string selectorType)
        {
            if (Convert.ToBoolean((short)Application.UIBindings.SystemVariables["CLEANSCREENSTATE"].Value))
            {
                return false;
            }
            int nType = -1;

            // ArrayType is read through ICustomTypeDescriptor, and the true flag makes Find ignore
            // case. A missing property keeps nType at -1.
            object obj = Application.UIBindings.ArrayCreation;
            if (obj != null)
            {
                System.ComponentModel.PropertyDescriptor prop = ((System.ComponentModel.ICustomTypeDescriptor)obj).GetProperties().Find("ArrayType", true);
                if (prop != null)
                {
                    object value = prop.GetValue(obj);
                    nType = Convert.ToInt32(value);
                }
            }

            if (-1 == nType)
            {
                return false;
            }
            if (Util.GetSysVariableSafely<short>("ARRAYCREATION", 0) != 0)
            {
                type = ArraySelectorType.ARRAY_CREATION;
                selectorType = GetArrayCreation(nType);
            }
            return true;
        }

        /// <summary>
        /// Selection counterpart of GetCreationArrayType. It reads the Type common property of the
        /// first selected object and, while ARRAYCREATION is zero, maps it to a selected-array
        /// selector. Returns false when there is no selection data, no Type property or a null
        /// value, or when the clean screen state is on.
        /// </summary>
        private bool GetSelectorArrayType(ref ArraySelectorType type, ref string selectorType)
        {
            Solvania.Renvevel.Windows.Data.Selection selection = Application.UIBindings.Collections.Selection;
            if (selection == null || selection.CommonProperties == null)
            {
                return false;
            }
            var typeProp = selection.CommonProperties["Type"];
            if (typeProp == null)
            {
                return false;
            }
            var vlaue = typeProp.GetValue(selection[0]);
            if (vlaue == null)
            {
                return false;
            }

            if (Convert.ToBoolean((short)Application.UIBindings.SystemVariables["CLEANSCREENSTATE"].Value))
            {
                return false;
            }
            if (Util.GetSysVariableSafely<short>("ARRAYCREATION", 0) == 0)
            {
                type = ArraySelectorType.ARRAY_SELECTOR;
                selectorType = GetArraySelected(Convert.ToInt32(vlaue));
            }
            return true;
        }

        /// <summary>
        /// True only when the selection resolves to a selected-array selector name with kind
        /// ARRAY_SELECTOR. A type value outside 0..2 leaves the selector null and gives false.
        /// </summary>
        internal bool isSelectArrayObj()
        {
            ArraySelectorType type = ArraySelectorType.ARRAY_ERROR;
            string selectorType = null;
            bool isSel = GetSelectorArrayType(ref type, ref selectorType);
            if (selectorType == null || !isSel)
            {
                return false;
            }
            if (type != ArraySelectorType.ARRAY_SELECTOR)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Selection counterpart of AddArrayTabBySysVar. It records ARRAY_SELECTOR, so
        /// HideArrayTabBySelection, which HideDynEditContextTab calls, can hide the tab again.
        /// </summary>
        public void AddArrayTabBySelection()
        {
            ArraySelectorType type = ArraySelectorType.ARRAY_ERROR;
            string selectorType = null;
            if (GetSelectorArrayType(ref type, ref selectorType))
            {
                if (type != ArraySelectorType.ARRAY_SELECTOR || selectorType == null)
                {
                    return;
                }
            }
            if (ChangeArrayTabStatus(selectorType, true))
            {
                _curTabSelectorRule = selectorType.ToString();
                _tabSelectorType = type;
            }
        }
        /// <summary>
        /// Acts only while the recorded kind is ARRAY_SELECTOR. The record is cleared only after a
        /// successful ChangeArrayTabStatus.
        /// </summary>
        public void HideArrayTabBySelection()
        {
            string selectorType = _curTabSelectorRule;
            if (_tabSelectorType != ArraySelectorType.ARRAY_SELECTOR || selectorType == null)
            {
                return;
            }
            if (ChangeArrayTabStatus(selectorType, false))
            {
                _tabSelectorType = ArraySelectorType.ARRAY_ERROR;
                _curTabSelectorRule = null;
            }
        }

        #region 参照编辑时创建工具面板

        //refernce edit
        void CreateDynRefEditRibbonTab(RibbonContent ribbonContent, string sysVal)
        {
            // The reference edit tab is shown while REFEDITNAME holds a non-empty name, as
            // isNeedShowDynRibbon tests.
            RibbonTabSelector tabSelector = ribbonContent.GetTabSelector("AcRefEditInProgress");
            if (tabSelector == null)
                return;

            CreateOrHideDynRibbonTab(tabSelector, ribbonContent, sysVal, isNeedShowDynRibbon(sysVal));
        }

        #endregion

        #region 对对面元素设置属性
        /// <summary>
        /// Replaces the item's ToolTip with a RibbonToolTip. Its title comes from the first
        /// non-empty of the existing string tooltip, the item text and the macro name, with the
        /// command line name appended in parentheses: text Line with command LINE gives Line
        /// (LINE). Because the string tooltip is consumed here, callers set it to the wanted title
        /// beforehand; a second call sees a RibbonToolTip, not a string, and falls back to the item
        /// text.
        /// </summary>
        private void SetRibbonElementToolTipText(RibbonItem ribbonItem, MenuMacro menuMacro)
        {
            if (ribbonItem == null || menuMacro == null)
                return;
            //1、设置ToolTip
            string showStr = String.Empty;
            string toolTipTitle = ribbonItem.ToolTip as string;
            if (toolTipTitle != null)
            {
                showStr = toolTipTitle;
            }
            if (string.IsNullOrEmpty(showStr))
            {
                showStr = ribbonItem.Text;
            }
            if (string.IsNullOrEmpty(showStr))
            {
                showStr = menuMacro.macro.Name;
            }

            string cliCmd = menuMacro.macro.CLICommand;
            if (!string.IsNullOrEmpty(cliCmd))
            {
                if (string.IsNullOrEmpty(showStr))
                    showStr = cliCmd;
                else
                {
                    showStr = showStr + " (";
                    showStr = showStr + cliCmd;
                    showStr = showStr + ")";
                }
            }

            // Line breaks are stripped, so a title of Multi\nLine is shown as MultiLine.
            if (showStr.Contains("\n"))
            {
                showStr = showStr.Replace("\n", "");
            }
            RibbonToolTip toolTipObj = new RibbonToolTip();
            if (!string.IsNullOrEmpty(showStr))
            {
                toolTipObj.Title = showStr;
            }
            toolTipObj.HelpTopic = menuMacro.macro.HelpString;

            //设置RibbonToolTip的图片大小，不要让它根据系统设置它会把面板撑大
            toolTipObj.ImageSize = ribbonItem.Size;
            // The tooltip images are bound to the item's own LargeImage and Image properties
            // rather than copied from them.
            toolTipObj.BindingDatas[RibbonToolTip.LargeImagePropertyName] = 
                CreateBindings(ribbonItem, "LargeImage", null, null, BindingMode.Default);
            toolTipObj.BindingDatas[RibbonToolTip.ImagePropertyName] = 
                CreateBindings(ribbonItem, "Image", null, null, BindingMode.Default);

            // An empty basic content is stored as null rather than as an empty string.
            toolTipObj.Content = string.IsNullOrEmpty(menuMacro.macro.ToolTip.BasicContent) ? null : menuMacro.macro.ToolTip.BasicContent;
            ribbonItem.ToolTip = toolTipObj;
        }

        #endregion

        #region 从cuix中创建工具面板
        /// <summary>
        /// Creates an empty tab carrying the source's title, name, id and key tip. Panels are added
        /// by the callers.
        /// </summary>
        private static RibbonTab GetTab(RibbonTabSource tabSource)
        {
            if (tabSource == null)
                return null;

            RibbonTab ribbonTab = RibbonServices.CreateRibbonTab();
            ribbonTab.Title = tabSource.Text;
            ribbonTab.Name = tabSource.Name;
            ribbonTab.Id = tabSource.ElementID;
            ribbonTab.KeyTip = tabSource.KeyTip;
            return ribbonTab;
        }

        /// <summary>
        /// Builds an empty tab for the element id in this content. Returns null for an empty id or
        /// an unknown element.
        /// </summary>
        internal RibbonTab CreateRibbonTabById(RibbonContent ribbonContent, string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;

            RibbonTabSource tabSource = ribbonContent.GetTabElement(id);
            if (tabSource == null)
                return null;

            return GetTab(tabSource);
        }

        /// <summary>
        /// Builds one tab named after the first source and fills it with the panels of every
        /// source, in order, so a selector that lists several tabs yields a single combined tab.
        /// Panels whose element is missing or fails to build are skipped. Each added panel is made
        /// visible regardless of workspace settings.
        /// </summary>
        RibbonTab CreateDynTabContent(RibbonContent ribbonContent, List<RibbonTabSource> tabSourceList)
        {
            if (tabSourceList.Count <= 0)
                return null;

            RibbonTab ribbonTab = GetTab(tabSourceList[0]);
            if (ribbonTab == null)
                return null;

            for (int i = 0; i < tabSourceList.Count; ++i)
            {
                for (int j = 0; j < tabSourceList[i].Items.Count; ++j)
                {
                    Solvania.Renvevel.Customization.RibbonPanelSource panelSource = ribbonContent.GetPanelElement(tabSourceList[i].Items[j].PanelId);
                    if (panelSource == null)
                        continue;

                    RibbonPanelSource myPanleSource = CreateRibbonPanelSource(ribbonContent, panelSource);
                    if (myPanleSource == null)
                        continue;

                    RibbonPanel ribbonPanel = RibbonServices.CreateRibbonPanel();
                    ribbonPanel.Source = myPanleSource;
                    ribbonPanel.UID = tabSourceList[i].Items[j].PanelId;
                    ribbonPanel.IsVisible = true;

                    ribbonTab.Panels.Add(ribbonPanel);
                }
            }
            return ribbonTab;
        }

        /// <summary>
        /// For each content whose tab elements hold this tab id (compared upper-cased) with at
        /// least one panel, finds the workspace entry for that tab and group. It adds panels in
        /// workspace order, but only those also listed in the tab source, each visible per the
        /// workspace Show flag. Several contents can contribute panels to the same tab.
        /// </summary>
        void CreateTabContent(List<RibbonContent> listRibbonContent, Solvania.Windows.RibbonTab tab)
        {
            if(tab == null)
            {
                return;
            }

            string menuGroupName;
            string realTabId;
            SplitId(tab.Id, out menuGroupName, out realTabId); // 分解组合Id

            foreach (RibbonContent content in listRibbonContent)
            {
                bool isTab = false;
                RibbonTabSource tabSource = null;
                foreach (KeyValuePair<string, RibbonTabSource> pair in content.GetTabElements())
                {
                    tabSource = pair.Value;
                    if (realTabId.ToUpper() == tabSource.ElementID.ToUpper() && tabSource.Items.Count > 0)
                    {
                        isTab = true;
                        break;
                    }
                }
                if (isTab)
                {
                    WSRibbonTabSourceReference workSpaceReference = GetWSTabSourceRefByTabId(content.CurWorkspace, tabSource.ElementID, content.MenuGroupName);
                    if (workSpaceReference != null)
                    {
                        foreach (WSRibbonPanelSourceReference panel in workSpaceReference.Panels)
                        {
                            foreach (RibbonPanelSourceReference panelTemp in tabSource.Items)
                            {
                                if (panelTemp.PanelId == panel.PanelId)
                                {
                                    RibbonPanel ribbonPanel = CreatePanelContent(content, panelTemp);
                                    // A panel that cannot be built just ends the search for this
                                    // workspace panel; the remaining workspace panels are still
                                    // processed.
                                    if (ribbonPanel == null)
                                        break;
                                    ribbonPanel.IsVisible = panel.Show;
                                    tab.Panels.Add(ribbonPanel);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Single-content variant. It requires the tab id's group prefix, upper-cased, to be a key
        /// of RibbonMenuGroup, then builds panels from the passed content in the workspace's panel
        /// order with the workspace Show flags. Unlike the list variant, it does not check that the
        /// panels are listed in the tab source.
        /// </summary>
        void CreateTabContent(RibbonContent ribbonContent, RibbonTab tab)
        {
            if (tab == null)
                return;

            string menuGroupName;
            string realTabId;
            SplitId(tab.Id, out menuGroupName, out realTabId); // 分解组合Id

            string menuGroupKey = menuGroupName.ToUpper();
            RibbonContent groupTabElements;
            if (!RibbonMenuGroup.TryGetValue(menuGroupKey, out groupTabElements))
                return;

            RibbonTabSource tabSource = ribbonContent.GetTabElement(realTabId);
            if (tabSource == null)
                return;

            //把从workspace中获取的信息去掉失效的工具面板
            WSRibbonTabSourceReference workSpaceReference = GetWSTabSourceRefByTabId(ribbonContent.CurWorkspace, tabSource.ElementID, ribbonContent.MenuGroupName);
            // Without a workspace entry for this tab and group, the tab stays empty.
            if (workSpaceReference != null && workSpaceReference.Panels != null)
            {
                foreach (WSRibbonPanelSourceReference panel in workSpaceReference.Panels)
                {
                    if (panel == null || panel.PanelId == null || panel == null || string.IsNullOrEmpty(panel.PanelId))
                    {
                        continue;
                    }

                    Solvania.Renvevel.Customization.RibbonPanelSource panelSource = ribbonContent.GetPanelElement(panel.PanelId);
                    if (panelSource == null)
                        continue;

                    RibbonPanelSource myPanleSource = CreateRibbonPanelSource(ribbonContent, panelSource);
                    RibbonPanel ribbonPanel = RibbonServices.CreateRibbonPanel();
                    ribbonPanel.Source = myPanleSource;
                    ribbonPanel.UID = panel.PanelId;
                    ribbonPanel.IsVisible = panel.Show;
                    tab.Panels.Add(ribbonPanel);

                }
            }
        }
        // 目前CAD的组合栏会走这里
        WSRibbonTabSourceReference GetWSTabSourceByStringName(Workspace currentWorkSpace, RibbonTabSource tabSource)
        {
            // Returns the first workspace tab whose TabId equals the source's ElementID by a
            // case-sensitive comparison, ignoring the menu group. Returns null when nothing
            // matches or tabSource is null.
            if (tabSource == null)
            {
                return null;
            }

            WSRibbonTabSourceReference workSpaceReference = null;
            foreach (WSRibbonTabSourceReference tempWorkSpaceReference in currentWorkSpace.WorkspaceRibbonRoot.WorkspaceTabs)
            {
                if (string.Compare(tabSource.ElementID, tempWorkSpaceReference.TabId) == 0)
                {
                    workSpaceReference = tempWorkSpaceReference;
                    break;
                }
            }

            if (workSpaceReference != null)
            {
                return workSpaceReference;
            }

            return null;
        }

        // 新的组合栏会走这里
        WSRibbonTabSourceReference GetWSTabSourceRefByTabId(Workspace currentWorkSpace, string tabId, string GropName)
        {
            // Like GetWSTabSourceByStringName, but it also requires the entry's MenuGroup to match
            // GropName ignoring case, so the same tab id from another group is skipped. An empty
            // id or group name, or a null workspace, gives null.
            if(string.IsNullOrEmpty(tabId) || string.IsNullOrEmpty(GropName) || currentWorkSpace == null)
            {
                return null;
            }

            WSRibbonTabSourceReference workSpaceReference = null;
            foreach (WSRibbonTabSourceReference tempWorkSpaceReference in currentWorkSpace.WorkspaceRibbonRoot.WorkspaceTabs)
            {
                if (string.Compare(tabId, tempWorkSpaceReference.TabId) == 0)
                {
                    if(tempWorkSpaceReference.MenuGroup.ToUpper() == GropName.ToUpper())
                    {
                        workSpaceReference = tempWorkSpaceReference;
                        break;
                    }
                }
            }

            return workSpaceReference;
        }

        /// <summary>
        /// True when the workspace tab belongs to another menu group and that group's tab with the
        /// workspace TabId shares at least one alias with tabSource. A tab from the same group, or
        /// a source without aliases, gives false.
        /// </summary>
        bool IsMergeWSRibbonTabSourceReference(WSRibbonTabSourceReference workspaceTab, RibbonTabSource tabSource, string strMenuGroupName)
        {
            if (workspaceTab.MenuGroup != strMenuGroupName && tabSource.Aliases.Count > 0)
            {
                foreach (string name in tabSource.Aliases)
                {
                    RibbonContent oldUiGroup;
                    RibbonMenuGroup.TryGetValue(workspaceTab.MenuGroup, out oldUiGroup);
                    if (oldUiGroup != null)
                    {
                        RibbonTabSource oldRibbonTab = oldUiGroup.GetTabElement(workspaceTab.TabId);
                        if (oldRibbonTab != null && oldRibbonTab.Aliases.Contains(name))
                            return true;
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// 组合工具面板
        /// </summary>
        /// <param name="content"></param>
        /// <param name="tab"></param>
        /// <returns></returns>
        bool MergeRibbonTab(RibbonContent content, Solvania.Windows.RibbonTab tab)
        {
            // Fills the tab from every workspace tab that has the same id ignoring case, or is
            // tied to it through a shared alias in another group, so panels from several groups
            // can end up on one tab. Panels owned by another group are built from that group's
            // content only when its tab lists this id as an alias and is mergeable or merged.
            // Returns true if at least one panel was added.
            string menuGroupName;
            string realTabId;
            SplitId(tab.Id, out menuGroupName, out realTabId);

            //1、先创建简单的
            RibbonTabSource tabSource = content.GetTabElement(realTabId);
            // A tab without aliases is not merged here. Returning false sends a Merged tab on to
            // CreateTabContent.
            if (tabSource == null || tabSource.Aliases.Count <= 0)
            {
                return false; //合并工具面板，这里是获取不到的
            }

            //2、从work中获取合并后的工具面板
            bool isRebuild = false;
            // Every workspace tab is examined with no early exit, so all matches contribute
            // panels, in workspace order.
            Workspace currentWorkSpace = content.CurWorkspace;
            WSRibbonTabSourceReference workSpaceReference = null;
            foreach (WSRibbonTabSourceReference workspaceTab in currentWorkSpace.WorkspaceRibbonRoot.WorkspaceTabs)
            {
                if (string.Equals(realTabId, workspaceTab.TabId, StringComparison.OrdinalIgnoreCase) || IsMergeWSRibbonTabSourceReference(workspaceTab, tabSource, content.MenuGroupName))
                {
                    //合并组建可能会进入这里      
                    workSpaceReference = workspaceTab;
                    if (workSpaceReference.Panels != null)
                    {
                        //3、重新构建后的合并工具面板中将会包含同名的工具面板
                        foreach (WSRibbonPanelSourceReference panel in workSpaceReference.Panels)
                        {
                            if (panel == null || string.IsNullOrEmpty(panel.PanelId))
                            {
                                continue;
                            }

                            Solvania.Renvevel.Customization.RibbonPanelSource panelSource = null;
                            RibbonPanelSource myPanleSource = null;
                            if (!string.Equals(workSpaceReference.MenuGroup, content.MenuGroupName, StringComparison.OrdinalIgnoreCase)) // 新的UICONTENT
                            {
                                RibbonContent oldUiGroup;
                                RibbonMenuGroup.TryGetValue(workSpaceReference.MenuGroup, out oldUiGroup);
                                if (oldUiGroup != null)
                                {
                                    RibbonTabSource oldRibbonTab = oldUiGroup.GetTabElement(workSpaceReference.TabId);
                                    if (oldRibbonTab != null && oldRibbonTab.Aliases.Contains(realTabId) && (oldRibbonTab.WorkspaceBehavior == TabWorkspaceBehavior.TemplateMergeable || oldRibbonTab.WorkspaceBehavior == TabWorkspaceBehavior.Merged))
                                    {
                                        panelSource = oldUiGroup.GetPanelElement(panel.PanelId);
                                        myPanleSource = CreateRibbonPanelSource(oldUiGroup, panelSource);
                                    }
                                }
                            }
                            else
                            {
                                panelSource = content.GetPanelElement(panel.PanelId);
                                myPanleSource = CreateRibbonPanelSource(content, panelSource);
                            }
                            if (myPanleSource != null)
                            {
                                var ribbonPanel = RibbonServices.CreateRibbonPanel();
                                ribbonPanel.Source = myPanleSource;
                                ribbonPanel.UID = panel.PanelId;
                                ribbonPanel.IsVisible = panel.Show;
                                tab.Panels.Add(ribbonPanel);
                                isRebuild = true;
                            }
                        }
                    }
                }
            }

            //4、没创建的就恢复默认
            return isRebuild;
        }

        /// <summary>
        /// Adds the panels of the workspace tab matching the source's element id, each from this
        /// content with its Show flag. Returns true whenever the tab source has aliases, even if no
        /// workspace entry or panel was found.
        /// </summary>
        bool AddSubRibbonTab(RibbonContent content, Solvania.Windows.RibbonTab tab)
        {
            string menuGroupName;
            string realTabId;
            SplitId(tab.Id, out menuGroupName, out realTabId);

            //1、先创建简单的
            RibbonTabSource tabSource = content.GetTabElement(realTabId);
            if (tabSource == null || tabSource.Aliases.Count <= 0)
            {
                return false; //合并工具面板，这里是获取不到的
            }

            //2、从work中获取合并后的工具面板
            WSRibbonTabSourceReference workSpaceReference = null;
            // The lookup does not depend on the alias, so the loop gives the same result as a
            // single call.
            foreach(object item in tabSource.Aliases)
            {
                 string str = (string)item;
                //构建新的工具面板的时候，workSpaceReference可能会被之前的imakeworkspaceribbonroot构建过，
                if (workSpaceReference != null)
                    break;
                workSpaceReference = GetWSTabSourceByStringName(content.CurWorkspace, tabSource);
            }

            //3、重新构建后的合并工具面板中将会包含同名的工具面板
            if (workSpaceReference != null && workSpaceReference.Panels != null)
            {
                // Panels whose element is missing in this content are skipped.
                foreach (WSRibbonPanelSourceReference panel in workSpaceReference.Panels)
                {
                    if (panel == null || string.IsNullOrEmpty(panel.PanelId))
                        continue;
                    Solvania.Renvevel.Customization.RibbonPanelSource panelSource = content.GetPanelElement(panel.PanelId);
                    if (panelSource == null)
                        continue;

                    RibbonPanelSource myPanleSource = CreateRibbonPanelSource(content, panelSource);
                    var ribbonPanel = RibbonServices.CreateRibbonPanel();
                    ribbonPanel.Source = myPanleSource;
                    ribbonPanel.UID = panel.PanelId;
                    ribbonPanel.IsVisible = panel.Show;
                    tab.Panels.Add(ribbonPanel);
                }
            }

            return true;
        }

        //创建工具面板的教训，就是所有的部分必须进行命名，不然就会出现合并不了的情况
        internal void CreateActiveTabContent(RibbonTab ribbonTab)
        {
            // Fills a tab lazily, the first time it is needed. A null tab, or one that already has
            // panels, is left alone, so calling again after panels exist does nothing. The group
            // prefix of the combined id selects the content, and the tab's workspace behavior
            // picks the strategy: TemplateMergeable merges only, Merged merges and falls back to
            // plain construction when nothing merged, and other behaviors use plain construction.
            if (ribbonTab == null || ribbonTab.Panels.Count > 0)
                return;

            string menuGroupName;
            string realTabId;
            SplitId(ribbonTab.Id, out menuGroupName, out realTabId); // 分解组合Id

            RibbonContent ribbonContent;
            if (!RibbonMenuGroup.TryGetValue(menuGroupName, out ribbonContent))
                return;

            RibbonTabSource tabSource = ribbonContent.GetTabElement(realTabId);
            if (tabSource == null)
                return;
            if (tabSource.WorkspaceBehavior == TabWorkspaceBehavior.TemplateMergeable) // 可以被合并
            {
                MergeRibbonTab(ribbonContent, ribbonTab);
            }
            else if (tabSource.WorkspaceBehavior == TabWorkspaceBehavior.Merged)
            {
                if (!MergeRibbonTab(ribbonContent, ribbonTab))
                {
                    CreateTabContent(ribbonContent, ribbonTab);
                }
            }
            else
            {
                //将每个工作集的RibbonTab生成加到一起指定特有的RibbonTab
                CreateTabContent(ribbonContent, ribbonTab);
            }
        }

        /// <summary>
        /// Accepts either a tab panel reference or a workspace panel reference. Any other element
        /// type, an empty panel id or a panel the content lacks gives null. Workspace references
        /// carry their Show flag into IsVisible, while tab references are always visible.
        /// </summary>
        RibbonPanel CreatePanelContent<T>(RibbonContent content, T panelSource) where T : CustomizationElement
        {
            if (!(panelSource is RibbonPanelSourceReference || panelSource is WSRibbonPanelSourceReference))
                return null;

            string panelId = (panelSource is RibbonPanelSourceReference) ? (panelSource as RibbonPanelSourceReference).PanelId : (panelSource as WSRibbonPanelSourceReference).PanelId;

            if (string.IsNullOrEmpty(panelId))
                return null;

            Solvania.Renvevel.Customization.RibbonPanelSource curPanelSource = content.GetPanelElement(panelId);
            if (curPanelSource == null)
                return null;

            RibbonPanelSource source = CreateRibbonPanelSource(content, curPanelSource);
            if (source == null)
                return null;

            RibbonPanel ribbonPanel = RibbonServices.CreateRibbonPanel();
            ribbonPanel.Source = source;
            ribbonPanel.UID = panelId;
            ribbonPanel.IsVisible = (panelSource is WSRibbonPanelSourceReference) ? (panelSource as WSRibbonPanelSourceReference).Show : true;
            return ribbonPanel;
        }

        /// <summary>
        /// Dispatches on the customization item type to a builder and stamps the result's UID with
        /// the item's ElementID. The order matters where types overlap: command buttons are checked
        /// before the general control branch, and galleries are excluded there so they reach
        /// CreateRibbonGalleryControl. Unmatched types give null.
        /// </summary>
        internal RibbonItem CreateRibbonItem(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonItem ribbonItem)
        {
            if (ribbonItem == null)
                return null;

            RibbonItem ribbonContrl = null;
            if (ribbonItem is Solvania.Renvevel.Customization.RibbonCommandButton)
            {
                ribbonContrl = CreateCommandButton(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonCommandButton);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonControl && !(ribbonItem is RibbonGalleryControl))
            {
                ribbonContrl = CreateRibbonControl(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonControl);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonButton)
            {
                ribbonContrl = CreateRibbonButton(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonButton);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonRowPanel)
            {
                ribbonContrl = CreateRibbonRowPanel(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonRowPanel);
            }
            else if (ribbonItem is RibbonRow)
            {
                ribbonContrl = CreateRibbonRow(ribbonContent, ribbonItem as RibbonRow);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonDataBoundDropDown)
            {
                ribbonContrl = CreateDropDownButton(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonDataBoundDropDown);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonSplitButton)
            {
                ribbonContrl = CreateSplitButton(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonSplitButton);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonSeparator)
            {
                ribbonContrl = CreateRibbonSeparator(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonSeparator);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonToggleButton)
            {
                ribbonContrl = CreateToggleButton(ribbonContent, ribbonItem as Solvania.Renvevel.Customization.RibbonToggleButton);
            }
            else if (ribbonItem is RibbonGalleryControl)
            {
                ribbonContrl = CreateRibbonGalleryControl(ribbonContent, ribbonItem as RibbonGalleryControl);
            }
            else if (ribbonItem is Solvania.Renvevel.Customization.RibbonFoldPanel)
            {
                ribbonContrl = CreateRibbonFoldPanel(ribbonItem as Solvania.Renvevel.Customization.RibbonFoldPanel);
            }

            // 内置控件
            if (ribbonItem is Solvania.Renvevel.Customization.RibbonPanelBreak)
            {
                // Checked after the chain rather than inside it, so a panel break definition is
                // rebuilt as a plain break even if an earlier branch also matched it.
                ribbonContrl = CreateRibbonPanelBreak(ribbonItem as Solvania.Renvevel.Customization.RibbonPanelBreak);
            }

            if (ribbonContrl != null)
            {
                ribbonContrl.UID = ribbonItem.ElementID;
            }

            return ribbonContrl;
        }

        /// <summary>
        /// The new break carries nothing from the source; the source is only checked for null.
        /// </summary>
        private static RibbonPanelBreak CreateRibbonPanelBreak(Solvania.Renvevel.Customization.RibbonPanelBreak source)
        {
            if (source == null)
                return null;

            RibbonPanelBreak target = new RibbonPanelBreak();
            return target;
        }

        /// <summary>
        /// Converts a panel definition into a panel source with id, title and key tip, an optional
        /// dialog launcher and the panel's items. The launcher command is first resolved as a macro
        /// in this content. If no macro has that id, an existing ribbon button with that id
        /// supplies the tooltip, command handler and parameter. Among the top-level items, only
        /// rows and panel breaks are converted; other kinds are skipped.
        /// </summary>
        RibbonPanelSource CreateRibbonPanelSource(RibbonContent content, Solvania.Renvevel.Customization.RibbonPanelSource source)
        {
            if (source == null)
                return null;
            RibbonPanelSource ribbonPanelSrc = new RibbonPanelSource();
            ribbonPanelSrc.Id = source.ElementID;
            ribbonPanelSrc.Title = source.Text;
            ribbonPanelSrc.KeyTip = source.KeyTip;

            // 创建启动器
            if (source.DialogBoxLauncher != null && !string.IsNullOrEmpty(source.DialogBoxLauncher.CommandID))
            {
                MenuMacro mm = content.GetMacroGroupElement(source.DialogBoxLauncher.CommandID);
                if (mm != null)
                {
                    var launcher = new DialogLauncher();
                    launcher.KeyTip = source.DialogBoxLauncher.KeyTip;
                    launcher.CommandHandler = Application.UIBindings.Commands[mm.macro.Command];
                    // 设置启动器ToolTip
                    SetRibbonElementToolTipText(launcher, mm);

                    ribbonPanelSrc.DialogLauncher = launcher;
                }
                else
                {
                    // Fallback when the command id is not a macro in this content. A control that
                    // is not a RibbonButton leaves the panel without a launcher.
                    RibbonItem ribbonItem = RibbonContent.GetRibbonControl(source.DialogBoxLauncher.CommandID, true);
                    if (ribbonItem != null)
                    {
                        var ribbonCmdItem = ribbonItem as RibbonButton;
                        if (ribbonCmdItem != null)
                        {
                            var launcher = new DialogLauncher();
                            launcher.ToolTip = ribbonCmdItem.ToolTip;
                            launcher.KeyTip = source.DialogBoxLauncher.KeyTip;

                            launcher.CommandHandler = ribbonCmdItem.CommandHandler;
                            launcher.CommandParameter = ribbonCmdItem.CommandParameter;
                            ribbonPanelSrc.DialogLauncher = launcher;
                        }
                    }
                }
            }

            RibbonItem ribbonItemCtrl = null;
            for (int i = 0; i < source.Items.Count; ++i)
            {
                var curItem = source.Items[i];
                if (curItem == null)
                    continue;

                if (curItem is RibbonRow)
                {
                    // Rows after the first are preceded by a row break, even when the row itself
                    // fails to build. For items Row, Row, Break, Row the panel gets Row, RowBreak,
                    // Row, PanelBreak, RowBreak, Row.
                    if (i != 0)
                        ribbonPanelSrc.Items.Add(new RibbonRowBreak());

                    ribbonItemCtrl = CreateRibbonItem(content, curItem);
                    if (ribbonItemCtrl != null)
                        ribbonPanelSrc.Items.Add(ribbonItemCtrl);
                }
                else if (curItem is Solvania.Renvevel.Customization.RibbonPanelBreak)
                {
                    ribbonPanelSrc.Items.Add(new RibbonPanelBreak());
                }
            }
            return ribbonPanelSrc;
        }

        /// <summary>
        /// Takes an existing control instance for the source id from RibbonContent.GetRibbonControl
        /// and configures it as a vertical command button. Text, tooltip, images, macro and command
        /// handler are applied only when the source has a macro id. A macro id not found in the
        /// content makes the whole result null.
        /// </summary>
        RibbonCommandButton CreateCommandButton(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonCommandButton source)
        {
            if (source == null)
                return null;

            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            var comButton = ribbonItem as RibbonCommandButton;
            if (comButton == null)
                return null;

            comButton.Orientation = System.Windows.Controls.Orientation.Vertical;

            RibbonControlAttribute.SetRibbonButtonStyle(source.ButtonStyle, comButton);
            string menuMacroId = source.MacroID;
            // The title string set below is what SetRibbonElementToolTipText later turns into the
            // tooltip title.
            if (!string.IsNullOrEmpty(menuMacroId))
            {
                // 同一个RibbonControl id 在RibbonContent中构造多次 导致RibbonCommandButton的显示效果是最后显示，
                //解决搜索框中属性指定按钮上图标的显示问题
                comButton.Text = source.Text;
                comButton.KeyTip = source.KeyTip;
                comButton.GroupName = source.GroupName;
                comButton.ToolTip = source.TooltipTitle;

                MenuMacro menuMacro = ribbonContent.GetMacroGroupElement(menuMacroId);
                if (menuMacro == null)
                    return null;

                // 设置成scilCmd的命令名字 CAD中指定为Menu的CtrlId为CMD的，都会把Text清空
                if (String.IsNullOrEmpty(comButton.Text) && !String.IsNullOrEmpty(menuMacro.macro.Name))
                {
                    // Empty source text falls back to the macro name.
                    comButton.Text = menuMacro.macro.Name;
                }

                if(menuMacro.ElementID != null)
                {
                    BindImage(comButton, ribbonContent.FileName, menuMacro.macro.SmallImage, true); // 用第一个CUIX文件名字做前缀，避免同名图片的覆盖
                    BindImage(comButton, ribbonContent.FileName, menuMacro.macro.LargeImage, false);
                }

                comButton.MenuMacroId = menuMacro.ElementID;
                // Only the first macro's command is used, both for Macro and for looking up the
                // command handler.
                comButton.Macro = menuMacro.Macros[0].Command;
                comButton.Id = menuMacro.ElementID;

                comButton.CommandHandler = Application.UIBindings.Commands[comButton.Macro];
                // The author palette button starts checked in two-state mode, matching
                // updateBlockEditTabDefaultInfo.
                if ("ID_AuthorPalette" == comButton.MenuMacroId)
                {
                    comButton.IsCheckable = true;
                    comButton.IsChecked = true;
                    comButton.IsThreeState = false;
                }

                // 设置ToolTip
                SetRibbonElementToolTipText(comButton, menuMacro);

                SetToolTipData(comButton.ToolTip as RibbonToolTip, comButton.MenuMacroId);
            }

            return comButton;
        }

        // RibbonCommandItem中id为空 会导致panel和命令图片无法关联上
        public bool BindImage(RibbonItem ribbonItem, string fileName, string imageName, bool isSmallSize)
        {
            // Resolves an image from the image store by file and name. SVG results are assigned
            // directly, and bitmap results are bound one way to the proxy's Image property. Any
            // other result, including a bitmap that is not a BitImgProxy, clears that image.
            // Returns true on every path, so the result carries no success information.
            object outImg;
            ImageType type = ObservableThemedImageSource.Instance.Images.GetImage(fileName, imageName, isSmallSize, out outImg);
            if (type == ImageType.Svg)
            {
                System.Windows.Media.ImageSource imgSource = outImg as System.Windows.Media.ImageSource;
                if (isSmallSize)
                {
                    ribbonItem.Image = imgSource;
                }                
                else
                {
                    ribbonItem.LargeImage = imgSource;
                }
                return true;
                
              
            }
            else if (type == ImageType.Bitmap)
            {
                BitImgProxy imgSource = outImg as BitImgProxy;
                if (imgSource != null)
                {
                    if (isSmallSize)
                    {
                        
                        ribbonItem.BindingDatas[RibbonItem.ImagePropertyName] = CreateBindings(imgSource, "Image", null, null, BindingMode.OneWay);
                    }
                    else
                    {
                        ribbonItem.BindingDatas[RibbonItem.LargeImagePropertyName] = CreateBindings(imgSource, "Image", null, null, BindingMode.OneWay);
                    }

                    return true;
                }
            }

            if (isSmallSize)
            {
                ribbonItem.Image = null;
            }
            else
            {
                ribbonItem.LargeImage = null;
            }
            return true;
        }

        /// <summary>
        /// Builds a binding to propPath on source with the given mode, converter and parameter. A
        /// path that PropertyPath rejects is rethrown as a plain Exception carrying only the
        /// message.
        /// </summary>
        private System.Windows.Data.BindingBase CreateBindings(object source, object propPath, object converterParameter = null, IValueConverter converter = null, BindingMode bindMode = BindingMode.Default)
        {
            var binding = new System.Windows.Data.Binding();
            binding.Source = source;
            try
            {
                binding.Path = new System.Windows.PropertyPath(propPath.ToString());
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            binding.Mode = bindMode;
            binding.Converter = converter;
            binding.ConverterParameter = converterParameter;
            return binding;
        }

        private static void SetToolTipData(RibbonToolTip ribbonToolTip, string uriKey)
        {
            if (string.IsNullOrEmpty(uriKey))
                return;
        }

        /// <summary>
        /// Configures an existing control for the source id. Text is replaced only when the source
        /// has text, and a NaN width means unset: MinWidth goes to MinWidth, and MaxWidth is
        /// applied as the fixed Width.
        /// </summary>
        private static RibbonItem CreateRibbonControl(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonControl source)
        {
            if (source == null)
                return null;

            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            ribbonItem.Id = source.Id;
            if (!string.IsNullOrEmpty(source.Text))
            {
                ribbonItem.Text = source.Text;
            }

            if (!Double.IsNaN(source.MinWidth))
            {
                ribbonItem.MinWidth = source.MinWidth;
            }

            if (!Double.IsNaN(source.MaxWidth))
            {
                ribbonItem.Width = source.MaxWidth;
            }
            ribbonItem.KeyTip = source.KeyTip;
            return ribbonItem;
        }

        /// <summary>
        /// Flattens the rows into one row panel, adding a row break after each row, the last one
        /// included. Items that are not rows are skipped. For rows [A, B] and [C] the result is A,
        /// B, RowBreak, C, RowBreak.
        /// </summary>
        private RibbonRowPanel CreateRibbonRowPanel(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonRowPanel source)
        {
            if (source == null)
                return null;

            RibbonRowPanel rowpanel = new RibbonRowPanel();
            rowpanel.Id = source.Id;
            rowpanel.Text = source.Text;
            rowpanel.IsTopJustified = source.TopJustify;
            rowpanel.ResizePriority = source.ResizePriority;
            RibbonControlAttribute.SetRowPanelResizeStyle(source.ResizeStyle, rowpanel);
            for (int j = 0; j < source.Items.Count; j++)
            {
                var tmpItem = source.Items[j];
                if (tmpItem == null)
                {
                    continue;
                }

                RibbonRow ribbonRow = tmpItem as RibbonRow;
                if (ribbonRow != null)
                {
                    foreach (Solvania.Renvevel.Customization.RibbonItem item in ribbonRow.Items)
                    {
                        RibbonItem obj = CreateRibbonItem(ribbonContent, item);
                        if (obj != null)
                        {
                            rowpanel.Items.Add(obj);
                        }
                    }
                    rowpanel.Items.Add(new RibbonRowBreak());
                }
            }
            return rowpanel;
        }

        /// <summary>
        /// Builds a row panel holding the row's items, with no breaks. Items that fail to build are
        /// skipped.
        /// </summary>
        private RibbonRowPanel CreateRibbonRow(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonRow source)
        {
            if (source == null)
                return null;

            RibbonRowPanel rowpanel = new RibbonRowPanel();
            foreach (Solvania.Renvevel.Customization.RibbonItem item in source.Items)
            {
                RibbonItem obj = CreateRibbonItem(ribbonContent, item);
                if (obj != null)
                {
                    rowpanel.Items.Add(obj);
                }
            }
            return rowpanel;
        }

        /// <summary>
        /// Configures an existing drop-down control for the source id as a vertical, non-split
        /// drop-down with the source's button and list styles.
        /// </summary>
        private static RibbonDataBoundDropDown CreateDropDownButton(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonDataBoundDropDown source)
        {
            if (source == null)
                return null;

            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            var comDropDownButton = ribbonItem as RibbonDataBoundDropDown;
            if (comDropDownButton == null)
                return null;

            comDropDownButton.Id = source.Id;
            comDropDownButton.Text = source.Text;
            comDropDownButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            comDropDownButton.KeyTip = source.KeyTip;
            comDropDownButton.IsSplit = false;

            RibbonControlAttribute.SetRibbonButtonStyle(source.ButtonStyle, comDropDownButton);
            RibbonControlAttribute.SetRibbonSplitButtonListStyle(source.ListStyle, comDropDownButton);
            return comDropDownButton;
        }

        /// <summary>
        /// Configures an existing split button and fills it with its child items. Its command,
        /// text, id and tooltip depend on the behavior. Recently-used modes take an explicit
        /// command or fall back to the first child, the first-command mode copies the first child's
        /// id, and other modes copy the first child's text.
        /// </summary>
        private RibbonSplitButton CreateSplitButton(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonSplitButton source)
        {
            if (source == null)
                return null;

            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            var splitButton = ribbonItem as RibbonSplitButton;
            if (splitButton == null)
                return null;

            splitButton.Orientation = System.Windows.Controls.Orientation.Vertical;

            RibbonControlAttribute.SetRibbonSplitButtonBehavior(source.Behavior, splitButton);
            splitButton.Id = source.ElementID;
            splitButton.KeyTip = source.KeyTip;
            splitButton.ToolTip = source.TooltipTitle;
            splitButton.Description = source.Description;
            splitButton.Text = source.Text;
            RibbonControlAttribute.SetRibbonButtonStyle(source.ButtonStyle, splitButton);

            //测试粘贴按钮下拉菜单设置大小图片
            if (source.ElementID?.CompareTo("ID_RBN_SPLITBTN_PASTE_0001") == 0)
            {
                // The paste split button gets its images from the source here whatever its
                // behavior. Recently-used behaviors bind them again below.
                if (!string.IsNullOrEmpty(source.LargeImage))
                {
                    BindImage(splitButton, ribbonContent.FileName, source.LargeImage, false);
                }
                if (!string.IsNullOrEmpty(source.SmallImage))
                {
                    BindImage(splitButton, ribbonContent.FileName, source.SmallImage, true);
                }
            }

            foreach (Solvania.Renvevel.Customization.RibbonItem menuMacro in source.Items)
            {
                RibbonItem obj = CreateRibbonItem(ribbonContent, menuMacro);
                if (obj != null)
                {
                    splitButton.Items.Add(obj);
                }
            }

            // For recently-used behaviors, an explicit command macro takes precedence. Without
            // one, the first child command button supplies the handler, tooltip, description and
            // id, but only if it has a macro.
            if (source.Behavior == RibbonSplitButtonBehavior.LastRecentlyUsed ||
                source.Behavior == RibbonSplitButtonBehavior.MostRecentlyUsed)
            {
                if (source.Command != null && !string.IsNullOrEmpty(source.Command.CommandID))
                {
                    MenuMacro mm = ribbonContent.GetMacroGroupElement(source.Command.CommandID);
                    if (mm != null)
                    {
                        splitButton.CommandHandler = Application.UIBindings.Commands[mm.macro.Command];
                    }
                }
                else if (splitButton.Items.Count > 0)
                {
                    var commandItem = splitButton.Items[0] as RibbonCommandButton;
                    if (commandItem != null)
                    {
                        string macro = commandItem.Macro;
                        if (!string.IsNullOrEmpty(macro))
                        {
                            splitButton.CommandHandler = Application.UIBindings.Commands[macro];
                            splitButton.ToolTip = commandItem.ToolTip;
                            splitButton.Description = commandItem.Description;
                            splitButton.Id = commandItem.Id;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(source.LargeImage))
                {
                    BindImage(splitButton, ribbonContent.FileName, source.LargeImage, false); // 用第一个CUIX文件名字做前缀，避免同名图片的覆盖
                }
                if (!string.IsNullOrEmpty(source.SmallImage))
                {
                    BindImage(splitButton, ribbonContent.FileName, source.SmallImage, true); // 用第一个CUIX文件名字做前缀，避免同名图片的覆盖
                }
                
            }
            else if (splitButton.Items.Count > 0)
            {
                // Other behaviors take the handler, tooltip and description from the first child
                // when it is a command button, copying its text or id depending on FirstCommand. A
                // first child of another type leaves the values set from the source.
                var commandItem = splitButton.Items[0] as RibbonCommandButton;
                if (commandItem != null)
                {
                    if(source.Behavior == RibbonSplitButtonBehavior.FirstCommand)
                    {
                        splitButton.Id = commandItem.Id;
                    }
                    else
                    {
                        splitButton.Text = commandItem.Text;
                    }
                    
                    string macroStr = commandItem.Macro;
                    if (!string.IsNullOrEmpty(macroStr))
                    {
                        splitButton.CommandHandler = Application.UIBindings.Commands[macroStr];
                    }
                    splitButton.ToolTip = commandItem.ToolTip;
                    splitButton.Description = commandItem.Description;
                }
            }
            RibbonControlAttribute.SetRibbonSplitButtonListStyle(source.ListStyle, splitButton);
            return splitButton;
        }

        /// <summary>
        /// An anonymous vertical separator is created fresh. Any other separator must resolve to an
        /// existing control for its id, or the result is null.
        /// </summary>
        private static RibbonSeparator CreateRibbonSeparator(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonSeparator source)
        {
            if (source == null)
                return null;

            if (string.IsNullOrEmpty(source.Id) && source.SeparatorStyle == RibbonSeparatorStyle.Vertical)
            {
                RibbonSeparator target = new RibbonSeparator();
                return target;
            }
            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            var comRibbonSeparator = ribbonItem as RibbonSeparator;
            if (comRibbonSeparator == null)
                return null;

            comRibbonSeparator.Id = source.Id;
            RibbonControlAttribute.SetRibbonSeparatorStyle(source.SeparatorStyle, comRibbonSeparator);
            return comRibbonSeparator;
        }

        /// <summary>
        /// Configures an existing toggle control for the source id with text, vertical orientation,
        /// key tip and button style.
        /// </summary>
        private static RibbonToggleButton CreateToggleButton(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonToggleButton source)
        {
            if (source == null)
                return null;

            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            var ribbonButton = ribbonItem as RibbonToggleButton;
            if (ribbonButton == null)
                return null;

            ribbonButton.Text = source.Text;
            ribbonButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            ribbonButton.KeyTip = source.KeyTip;

            RibbonControlAttribute.SetRibbonButtonStyle(source.ButtonStyle, ribbonButton);
            return ribbonButton;
        }

        /// <summary>
        /// Returns a new fold panel that carries no data from the source.
        /// </summary>
        private static RibbonFoldPanel CreateRibbonFoldPanel(Solvania.Renvevel.Customization.RibbonFoldPanel source)
        {
            if (source == null)
                return null;

            RibbonFoldPanel target = new RibbonFoldPanel();
            return target;
        }

        /// <summary>
        /// Builds the item through CreateRibbonControl, then applies the gallery display mode to
        /// the result cast as a gallery.
        /// </summary>
        private static RibbonItem CreateRibbonGalleryControl(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonGalleryControl source)
        {
            if (source == null)
                return null;

            Solvania.Renvevel.Customization.RibbonControl nodeRibbonControl = source;
            RibbonItem ribbonItem = CreateRibbonControl(ribbonContent, nodeRibbonControl);
            if (ribbonItem != null)
            {
                var comGallery = ribbonItem as RibbonGallery;
                RibbonControlAttribute.SetGalleryDisplayMode(source.DisplayMode, comGallery);
            }
            return ribbonItem;
        }

        /// <summary>
        /// Configures an existing button control for the source id with id, text, vertical
        /// orientation, key tip and button style.
        /// </summary>
        private static RibbonButton CreateRibbonButton(RibbonContent ribbonContent, Solvania.Renvevel.Customization.RibbonButton source)
        {
            if (source == null)
                return null;

            var ribbonItem = RibbonContent.GetRibbonControl(source.Id, true);
            if (ribbonItem == null)
                return null;

            var comRibbonButton = ribbonItem as RibbonButton;
            if (comRibbonButton == null)
                return null;

            comRibbonButton.Id = source.Id;
            comRibbonButton.Text = source.Text;
            comRibbonButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            comRibbonButton.KeyTip = source.KeyTip;

            RibbonControlAttribute.SetRibbonButtonStyle(source.ButtonStyle, comRibbonButton);
            return comRibbonButton;
        }

        // 分割组合的Id
        public void SplitId(string combineId, out string menuGroupName, out string realTabId)
        {
            // Splits at the first '#', which must not be at position 0. GROUP#TAB gives GROUP and
            // TAB, A#B#C gives A and B#C, #TAB gives no group and realTabId #TAB, and an id
            // without '#' is all tab id. Null or empty input leaves both outputs null.
            menuGroupName = null;
            realTabId = null;

            if (!string.IsNullOrEmpty(combineId))
            {
                int pos = combineId.IndexOf('#');
                if (pos > 0)
                {
                    menuGroupName = combineId.Substring(0, pos);
                    realTabId = combineId.Substring(pos + 1);
                }
                else
                {
                    realTabId = combineId;
                }
            }
        }

        // 组合成一个Id
        public string CombineId(string menuGroupName, string tabId)
        {
            // Inverse of SplitId: GROUP and TAB give GROUP#TAB, while a null or empty group
            // returns the tab id unchanged.
            string combinedName = null;

            if (!string.IsNullOrEmpty(menuGroupName))
            {
                combinedName = menuGroupName + "#";
                combinedName += tabId;
            }
            else
            {
                combinedName = tabId;
            }
            return combinedName;
        }

        #endregion

        /// <summary>
        /// ARRAY_ERROR marks that no array tab is recorded; the other two say which add call
        /// recorded one.
        /// </summary>
        enum ArraySelectorType
        {
            ARRAY_ERROR = 0,
            ARRAY_SELECTOR,
            ARRAY_CREATION
        }
    }
}
