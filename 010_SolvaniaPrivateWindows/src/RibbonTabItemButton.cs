/*
 * Implements a ribbon tab header that activates its tab when pressed and uses single and double
 * clicks to control the ribbon's collapsed-panel mode. On each click it records whether the tab
 * was already active, activates it, and in CollapsePanels mode toggles the popup panel bar. A
 * double click on a tab that was already active switches between CollapsePanels and None; on any
 * other tab it forces None. _isFirstDoubleClick blocks the toggle until the next single-click
 * handling clears it. Key tips act as a click, and drag-over refuses drops.
 */
using Solvania.Internal.Windows;
using Solvania.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using KeyTip = Solvania.HcWindow.KeyTip;

namespace Solvania.Private.Windows {
	internal class RibbonTabItemButton : Button {
		#region Static Constructor

		static RibbonTabItemButton() {
			DefaultStyleKeyProperty.OverrideMetadata( typeof( RibbonTabItemButton ),
											 new FrameworkPropertyMetadata( typeof( RibbonTabItemButton ) ) );
			EventManager.RegisterClassHandler( typeof( RibbonTabItemButton ), KeyTip.HcKeyTipService.ActivatingKeyTipEvent, new KeyTip.ActivatingKeyTipEventHandler( OnActivatingKeyTipThunk ) );
			EventManager.RegisterClassHandler( typeof( RibbonTabItemButton ), KeyTip.HcKeyTipService.KeyTipAccessedEvent, new KeyTipAccessedEventHandler( OnKeyTipAccessedThunk ) );
		}

		#endregion 重载事件

		/// <summary>
		/// 这个标志主要为了实现
		/// 	双击或单击的时候执行不同的操作
		/// </summary>
		private Boolean _isClickActiveTab = false;
		/// <summary>
		/// Set when a double click switches to CollapsePanels, so that the following single-click
		/// handling and right presses skip the popup toggle; OnSingleClick resets it.
		/// </summary>
		private Boolean _isFirstDoubleClick = false;
		/// <summary>
		/// Click count of the latest left mouse press, so later clicks of a double click keep
		/// _isClickActiveTab as the first click recorded it.
		/// </summary>
		private int _mouseClickCount = 0;

		#region Constructors

		/// <summary>
		/// ClickMode.Press raises Click on the mouse press itself, including the second press of a
		/// double click; OnDragOver still reports DragDropEffects.None for every drag.
		/// </summary>
		public RibbonTabItemButton() {
			AllowDrop = true;
			ClickMode = ClickMode.Press;
			Click += RibbonTabItemButton_Click;
			MouseDoubleClick += OnDoubleClick;
			PreviewMouseRightButtonDown += OnPreviewMouseRightButtonDown;
			PreviewMouseLeftButtonDown += ( s, args ) => _mouseClickCount = args.ClickCount;
		}

		/// <summary>
		/// In CollapsePanels mode, a right press closes an open popup panel bar, unless the
		/// double-click flag is set.
		/// </summary>
		private void OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e) {
			if (!_isFirstDoubleClick) {
				var tab = DataContext as RibbonTab;
				if (tab != null && tab.RibbonControl != null) {
					if (tab.RibbonControl.AutoHideMode == RibbonAutoHideMode.CollapsePanels) {
						if (tab.RibbonControl.IsPopupPanelBarOpenInHidePanelBarMode) {
							tab.RibbonControl.IsPopupPanelBarOpenInHidePanelBarMode = false;
						}
					}
				}
			}
		}

		#endregion

		#region KeyTip相关

		private static void OnActivatingKeyTipThunk( object sender, KeyTip.ActivatingKeyTipEventArgs e ) {
			RibbonTabItemButton ctl = sender as RibbonTabItemButton;
			if (ctl != null) {
				ctl.OnActivatingKeyTip( e );
			}
		}

		/// <summary>
		/// Unlike the split button, the key tip event is not marked handled here after placement.
		/// </summary>
		internal virtual void OnActivatingKeyTip( KeyTip.ActivatingKeyTipEventArgs e ) {
			if (e.OriginalSource == this) {
				KeyTip.RibbonHelper.SetKeyTipPlacementForTab( this, e );
			}
		}

		private static void OnKeyTipAccessedThunk( object sender, KeyTipAccessedEventArgs e ) {
			RibbonTabItemButton ctl = sender as RibbonTabItemButton;
			if (ctl != null) {
				ctl.OnKeyTipAccessed( sender, e );
			}
		}

		/// <summary>
		/// OnClick raises Click, so a key tip runs the same path as a mouse press, using the click
		/// count of the last mouse press.
		/// </summary>
		protected virtual void OnKeyTipAccessed( object sender, KeyTipAccessedEventArgs e ) {
			if (e.OriginalSource == this) {
				OnClick();
				Focus();
				e.Handled = true;
			}
		}

		private void RibbonTabItemButton_Click( object sender, RoutedEventArgs e ) {
			RibbonTab ribbonTab = DataContext as RibbonTab;
			if (ribbonTab != null) {
				// For example, a single press on an inactive tab has count 1, so _isClickActiveTab
				// becomes false; the tab is activated and its popup bar is closed before
				// OnSingleClick runs.
				if (_mouseClickCount < 2) {
					_isClickActiveTab = ribbonTab.IsActive == true;
				}
				if (ribbonTab.IsActive == false) {
					ribbonTab.IsActive = true;
					ribbonTab.RibbonControl.IsPopupPanelBarOpenInHidePanelBarMode = false;
				}
			}
			OnSingleClick( sender, e );
		}

		public void SetPanelIsEnablePin( RibbonPanelCollection panels, Boolean isEnable ) {
			foreach (var item in panels) {
				item.IsEnablePin = isEnable;
			}
		}

		/// <summary>
		/// In CollapsePanels mode, each click flips the popup panel bar. Opening it records this
		/// button as CurrentTabButton and disables pinning on the tab's panels.
		/// </summary>
		public void OnSingleClick( object sender, RoutedEventArgs e ) {
			if (!_isFirstDoubleClick) {
				var tab = DataContext as RibbonTab;
				if (tab != null && tab.RibbonControl != null) {
					if (tab.RibbonControl.AutoHideMode == RibbonAutoHideMode.CollapsePanels) {
						if (tab.RibbonControl.IsPopupPanelBarOpenInHidePanelBarMode) {
							tab.RibbonControl.IsPopupPanelBarOpenInHidePanelBarMode = false;
						} else {
							tab.RibbonControl.IsPopupPanelBarOpenInHidePanelBarMode = true;
							tab.RibbonControl.CurrentTabButton = this;
							SetPanelIsEnablePin( tab.Panels, false );
						}
					}
				}
			}
			if (_isFirstDoubleClick) {
				_isFirstDoubleClick = false;
			}
		}

		/// <summary>
		/// For example, double-clicking an active tab in None mode switches to CollapsePanels and
		/// sets the flag; double-clicking it in CollapsePanels switches back to None and re-enables
		/// pinning. If the tab was not active at the first click, the result is always None.
		/// </summary>
		public void OnDoubleClick( object sender, RoutedEventArgs e ) {
			var tab = DataContext as RibbonTab;
			if (tab != null && tab.RibbonControl != null) {
				if (_isClickActiveTab) {
					if (tab.RibbonControl.AutoHideMode == RibbonAutoHideMode.CollapsePanels) {
						tab.RibbonControl.AutoHideMode = RibbonAutoHideMode.None;
						SetPanelIsEnablePin( tab.Panels, true );
					} else if (tab.RibbonControl.AutoHideMode == RibbonAutoHideMode.None) {
						tab.RibbonControl.AutoHideMode = RibbonAutoHideMode.CollapsePanels;
						_isFirstDoubleClick = true;
					}
				} else {
					tab.RibbonControl.AutoHideMode = RibbonAutoHideMode.None;
				}
			}
		}

		#endregion

		/// <summary>
		/// Marks the drag handled and reports no allowed effect, so nothing can be dropped on the
		/// tab header.
		/// </summary>
		protected override void OnDragOver( DragEventArgs e ) {
			base.OnDragOver( e );
			e.Effects = DragDropEffects.None;
			e.Handled = true;
		}
	}
}
