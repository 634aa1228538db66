/*
 * Ribbon menu button whose items are ribbon check boxes and radio buttons that toggle the scroll
 * bar, menu bar, status bar and toolbar and switch between light and dark themes. Clicks bubble up
 * to handlers attached in the constructor, and menu-item clicks are resolved back to the
 * underlying item through its DataContext. CurTheme is bound one way to the COLORTHEME system
 * variable, and its change callback marks the matching theme radio button. OnApplyTemplate binds
 * first, then InitControl caches the two theme radio buttons, wires their events and syncs the
 * initial state. Each time the drop-down opens, the check boxes are refreshed from the
 * application's current values.
 */
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Windows.Data;
using Solvania.Internal.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;
using System.Windows.Data;
using static Solvania.Windows.ComponentManager.Resources;
using Application = Solvania.Renvevel.ApplicationServices.Core.Application;
using Binding = System.Windows.Data.Binding;

namespace Solvania.Renvevel.Ribbon
{
    /// <summary>
    /// Represents menu options extend in the ribbon quickace menu.
    /// </summary>
    internal class RibbonExtensionControl : RibbonMenuButton
    {
        /// <summary>
        /// Defaults to Dark; the callback maps a value of 0 to Dark and any other value, such as 1
        /// or 2, to Light.
        /// </summary>
        public static readonly DependencyProperty CurThemeProperty =
                DependencyProperty.Register("CurTheme", typeof(short), typeof(RibbonExtensionControl), new System.Windows.PropertyMetadata((short)ThemeId.Dark, PropertyChangedCallback));

        /// <summary>
        /// Stays null until InitControl finds an item with the matching name; CheckTheme does
        /// nothing while it is null.
        /// </summary>
        private RibbonRadioButton _darkRadioButton = null;
        private RibbonRadioButton _lightRadioButton = null;

        public RibbonExtensionControl()
        {
            // Handlers are attached to this instance only, so each control handles its own clicks.
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnButtonClick));
            AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(OnItemClick));
        }

        /// <summary>
        /// Handles only check boxes and matches them by their localized label text, so a label that
        /// differs from the resource string is ignored.
        /// </summary>
        private void OnButtonClick(object sender, RoutedEventArgs e)
        {
            var element = e.OriginalSource as RibbonCheckBox;

            if (element == null || !(sender is RibbonExtensionControl))
                return;

            if (element.Label == ResStrHelper["RibbonControl_ViewportScroll_Title"])
                RibbonInterface.Instance.ShowScorllBar();

            if (element.Label == ResStrHelper["RibbonControl_MenuBar_Title"])
                RibbonInterface.Instance.ShowMenuBar();
        }

        /// <summary>
        /// The clicked container's DataContext is the item itself, and only items held directly in
        /// Items are handled. Toggling IsChecked raises Checked or Unchecked, which for the ToolBar
        /// box runs the toolbar command.
        /// </summary>
        private void ProcessSelectItem(RibbonMenuItem item)
        {
            if (item == null) return;

            var val = item.DataContext;

            if (!Items.Contains(val))
                return;

            if (val is RibbonCheckBox chkBox)
            {
                if (chkBox.Label == ResStrHelper["RibbonControl_ViewportScroll_Title"])
                    RibbonInterface.Instance.ShowScorllBar();
                else
                    chkBox.IsChecked = !chkBox.IsChecked;
                return;
            }

            if (val is RibbonRadioButton radioButton)
            {
                // A null IsChecked counts as unchecked; setting it to true raises Checked, which
                // switches the theme.
                if (!(radioButton.IsChecked ?? false))
                    radioButton.IsChecked = true;
            }
        }

        private void OnItemClick(object sender, RoutedEventArgs e)
        {
            if (!(sender is RibbonExtensionControl))
                return;

            if (!(e.OriginalSource is RibbonMenuItem eventItem))
                return;

            ProcessSelectItem(eventItem);
        }

        /// <summary>
        /// This method is invoked when the System.Windows.Controls.Control.Template property 
        /// changes to a new value.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The binding can fire the callback before the radio buttons are cached, in which case
            // CheckTheme has no effect; InitControl applies the current theme again afterwards.
            ColorThemeBind();
            base.OnApplyTemplate();
            InitControl();
        }

        private static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var curTheme = (short)e.NewValue == 0 ? ThemeId.Dark : ThemeId.Light;

            if (d is RibbonExtensionControl extensionControl)
                extensionControl.CheckTheme(curTheme);
        }

        public void ColorThemeBind()
        {
            SetBinding(CurThemeProperty, new Binding
            {
                Source = Renvevel.ApplicationServices.Application.UIBindings.SystemVariables["COLORTHEME"],
                Path = new PropertyPath("Value"),
                Mode = BindingMode.OneWay
            });
        }

        private void InitControl()
        {
            foreach (var item in Items)
            {
                switch (item)
                {
                    case RibbonRadioButton radioButton:
                        // Removing before adding keeps a single handler when the template is
                        // applied more than once.
                        radioButton.Checked -= RibbonRadioButton_Checked;
                        radioButton.Checked += RibbonRadioButton_Checked;
                        if (radioButton.Name == "LightButton")
                            _lightRadioButton = radioButton;
                        else if (radioButton.Name == "DarkButton")
                            _darkRadioButton = radioButton;
                        break;

                    case RibbonCheckBox ribbonCheckBox:
                        if (ribbonCheckBox.Name == "ToolBar")
                        {
                            // Both Checked and Unchecked run the same toolbar command, so every
                            // change of state issues it.
                            ribbonCheckBox.Checked -= ToolBarChecked;
                            ribbonCheckBox.Unchecked -= ToolBarChecked;
                            ribbonCheckBox.Checked += ToolBarChecked;
                            ribbonCheckBox.Unchecked += ToolBarChecked;
                        }

                        if (ribbonCheckBox.Name == "ScorllBar")
                            ribbonCheckBox.IsChecked = RibbonInterface.Instance.isViewScrollbarVisible();
                        break;
                }
            }

            CheckTheme(ThemeManager.Instance.CurrentTheme);
            DropDownOpened -= RibbonExtensionControl_DropDownOpened;
            DropDownOpened += RibbonExtensionControl_DropDownOpened;
        }

        private void RibbonExtensionControl_DropDownOpened(object sender, EventArgs e)
        {
            foreach (var dataObj in Items)
            {
                if (!(dataObj is RibbonCheckBox checkBox))
                    continue;

                switch (checkBox.Name)
                {
                    case "ScorllBar":
                        checkBox.IsChecked = RibbonInterface.Instance.isViewScrollbarVisible();
                        break;
                    case "MenuBar":
                        // Assigns only when the value differs, so no Checked or Unchecked event
                        // fires for an unchanged state; nonzero numbers convert to true.
                        if (checkBox.IsChecked != Convert.ToBoolean(Application.GetSystemVariable("MENUBAR")))
                            checkBox.IsChecked = Convert.ToBoolean(Application.GetSystemVariable("MENUBAR"));
                        break;

                    case "StatusBar":
                        if (checkBox.IsChecked != Convert.ToBoolean(Application.GetSystemVariable("STATUSBAR")))
                            checkBox.IsChecked = Convert.ToBoolean(Application.GetSystemVariable("STATUSBAR"));
                        break;
                }
            }
        }

        private void ToolBarChecked(object sender, RoutedEventArgs e)
        {
            Solvania.Renvevel.Internal.InternalUtils.Do_Cmd("^C^C_TOOLBAR", false, true, true, false, true);
        }

        private void RibbonRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (!(sender is RibbonRadioButton rbtn))
                return;

            // A radio button with neither name falls back to Dark.
            short type = (short)ThemeId.Dark;
            if (rbtn.Name == "LightButton")
                type = (short)ThemeId.Light;
            else if (rbtn.Name == "DarkButton")
                type = (short)ThemeId.Dark;

            // The ribbon interface is updated before the theme manager switches.
            RibbonInterface.Instance.SetDalvivoTheme(type);
            ThemeManager.Instance.Switch((ThemeId)type);
        }
        
        private void CheckTheme(ThemeId themeId)
        {
            // Checks the button only when IsChecked is explicitly false; a true or null state is
            // left unchanged. Setting it to true raises Checked, which runs
            // RibbonRadioButton_Checked.
            if (themeId == ThemeId.Light)
            {
                if (_lightRadioButton == null || (_lightRadioButton.IsChecked != false)) return;
                _lightRadioButton.IsChecked = true;
            }
            else
            {
                if (_darkRadioButton == null || (_darkRadioButton.IsChecked != false)) return;
                _darkRadioButton.IsChecked = true;
            }
        }
    }
}
