/*
 * Shows a ribbon split button whose bound RibbonListButton data tracks a "current" list entry,
 * copying that entry's images, text, tooltip and command onto the button and checking it in the
 * drop-down list. Class handlers are registered once in the static constructor. They make a
 * clicked menu item the current one. They clear every check while the user browses the list with
 * the mouse or the arrow and Tab keys. They also handle key tips. OnApplyTemplate hooks the
 * popup's Opened and Closed events, resets the checks, picks a default Current and subscribes to
 * the data's CurrentChanged event; closing the popup restores the check on Current. The
 * context-menu and theme subscriptions are added on Loaded and removed on Unloaded as a pair.
 */
using Solvania.Internal.Windows;
using Solvania.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;
using System.Windows.Input;
using Key = System.Windows.Input.Key;
using KeyTip = Solvania.HcWindow.KeyTip;
using RibbonImageSize = System.Windows.Controls.Ribbon.RibbonImageSize;
using RibbonMenuItem = System.Windows.Controls.Ribbon.RibbonMenuItem;
using RibbonSeparator = Solvania.Windows.RibbonSeparator;
using RibbonSplitButton = Solvania.Windows.RibbonSplitButton;
using RibbonToolTip = Solvania.Windows.RibbonToolTip;

namespace Solvania.Private.Windows {
	internal class RibbonSplitButtonControl : System.Windows.Controls.Ribbon.RibbonSplitButton {
		#region Static Constructor

		/// <summary>
		/// Class handlers run for every instance of the registered type without per-instance
		/// subscription; the MouseEnter handler is registered on RibbonMenuItem, so it fires for
		/// menu items anywhere, and OnRibbonMenuItemMouseEnter filters them by looking for an
		/// enclosing split button.
		/// </summary>
		static RibbonSplitButtonControl() {
			EventManager.RegisterClassHandler( typeof( RibbonSplitButtonControl ), MenuItem.ClickEvent, new RoutedEventHandler( OnMenuItemClick ) );
			EventManager.RegisterClassHandler( typeof( RibbonMenuItem ), UIElement.MouseEnterEvent, new RoutedEventHandler( OnRibbonMenuItemMouseEnter ) );
			EventManager.RegisterClassHandler( typeof( RibbonSplitButtonControl ), Solvania.HcWindow.KeyTip.HcKeyTipService.ActivatingKeyTipEvent, new KeyTip.ActivatingKeyTipEventHandler( OnActivatingKeyTipThunk ) );
			EventManager.RegisterClassHandler( typeof( RibbonSplitButtonControl ), Solvania.HcWindow.KeyTip.HcKeyTipService.KeyTipAccessedEvent, new KeyTipAccessedEventHandler( OnKeyTipAccessedThunk ) );
			EventManager.RegisterClassHandler( typeof( RibbonSplitButtonControl ), UIElement.PreviewKeyDownEvent, new KeyEventHandler( OnPreviewKeyDown ) );

			InternalCommandRegisterManager.RegisterGenericCommandTarget( typeof( RibbonSplitButtonControl ) );
		}

		#endregion

		/// <summary>
		/// PART_Popup from the applied template; it stays null until OnApplyTemplate runs or when
		/// the template has no such part, and OnMouseRightButtonUp then does nothing.
		/// </summary>
		private Popup _popup = null;

		#region Constructors

		/// <summary>
		/// The ThemeManager singleton's event holds a reference to this control while subscribed,
		/// so the Loaded/Unloaded pair keeps subscriptions limited to the time the control is in
		/// the tree.
		/// </summary>
		public RibbonSplitButtonControl() {
			Loaded += RibbonSplitButtonControl_Loaded;
			Unloaded += RibbonSplitButtonControl_Unloaded;
		}

		#endregion

		#region Overrides

		private void RibbonSplitButtonControl_Loaded( object sender, RoutedEventArgs e ) {
			ContextMenuOpening += OnContextMenuOpening;
			ThemeManager.Instance.ThemeChanged += Instance_ThemeChanged;
		}

		/// <summary>
		/// Re-copies Current's Image and LargeImage onto the list button data, only for SplitFollow
		/// and SplitFollowStaticText; unlike SetDefaultProperty, no fallback from one image size to
		/// the other is applied here.
		/// </summary>
		private void Instance_ThemeChanged( object sender, ThemeChangedEventArgs e ) {
			RibbonListButton ribbonListButtonData = DataContext as RibbonListButton;
			if (ribbonListButtonData == null)
				return;
			if (ribbonListButtonData.Current != null && (ribbonListButtonData.Behavior == RibbonListButtonBehavior.SplitFollow || ribbonListButtonData.Behavior == RibbonListButtonBehavior.SplitFollowStaticText)) {
				ribbonListButtonData.Image = ribbonListButtonData.Current.Image;
				ribbonListButtonData.LargeImage = ribbonListButtonData.Current.LargeImage;
			}
		}

		private void RibbonSplitButtonControl_Unloaded( object sender, RoutedEventArgs e ) {
			ContextMenuOpening -= OnContextMenuOpening;
			ThemeManager.Instance.ThemeChanged -= Instance_ThemeChanged;
		}

		/// <summary>
		/// Acts only on a disabled button; enabled buttons return early and keep the default
		/// context menu. With the quick bar disabled, no menu shows on the disabled button;
		/// otherwise the quick-bar or ribbon menu is chosen by the item's IsInQAT flag.
		/// </summary>
		private void OnContextMenuOpening( object sender, ContextMenuEventArgs e ) {
			RibbonSplitButtonControl rsb = sender as RibbonSplitButtonControl;
			if (rsb == null || rsb.IsEnabled)
				return;

			if (!ComponentManager.QuickBar.IsEnabled) {
				ContextMenuService.SetShowOnDisabled( rsb, false );
			} else {
				RibbonItem ribbonItem = rsb.DataContext as RibbonItem;
				if (ribbonItem != null) {
					if (ribbonItem.IsInQAT) {
						ContextMenu cm = ComponentManager.QuickBar.GetContextMenu( rsb.DataContext as RibbonItem );
						ContextMenuService.SetContextMenu( rsb, cm );
						ContextMenuService.GetContextMenu( rsb ).Tag = "QATContextMenu";
					} else {
						ContextMenu cm = ComponentManager.Ribbon.GetContextMenu( rsb.DataContext as RibbonItem );
						ContextMenuService.SetContextMenu( rsb, cm );
						ComponentManager.ContextMenuElement = rsb;
					}
				}
			}
		}

		#endregion 重载事件

		#region 静态事件

		/// <summary>
		/// While hovering a list in a follow mode, all command items are unchecked so Current's
		/// check mark is not shown during browsing; PopupClosed puts it back.
		/// </summary>
		private static void OnRibbonMenuItemMouseEnter( object sender, RoutedEventArgs args ) {
			RibbonSplitButtonControl ribbonSplitButtonControl = GetRibbonSplitButton( sender );
			if (ribbonSplitButtonControl != null) {
				RibbonListButton ribbon = ribbonSplitButtonControl.DataContext as RibbonListButton;
				if (ribbon != null && ribbon.Behavior != RibbonListButtonBehavior.SplitNoFollow) {
					ClearAllItemsCheckable( ribbon );
				}
			}
		}

		/// <summary>
		/// While the drop-down is open, the right-button release is marked handled, so ancestor
		/// handlers that ignore handled events never see it.
		/// </summary>
		private void OnMouseRightButtonUp( object sender, RoutedEventArgs e ) {
			if (_popup != null && _popup.IsOpen) {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Preview (tunnelling) class handler, so it sees keys before the menu items do; unlike the
		/// mouse-hover path, it clears checks whatever the Behavior is.
		/// </summary>
		private static void OnPreviewKeyDown( object sender, KeyEventArgs e ) {
			var ribbonSplitBtn = sender as RibbonSplitButtonControl;
			if (ribbonSplitBtn == null)
				return;

			// After clearing, focus moves to the menu item the key event came from, if it is one.
			if (e.Key == Key.Down || e.Key == Key.Up || e.Key == Key.Tab) {
				RibbonListButton rlb = ribbonSplitBtn.DataContext as RibbonListButton;
				if (rlb != null)
					ClearAllItemsCheckable( rlb );

				RibbonMenuItem rmb = e.OriginalSource as RibbonMenuItem;
				rmb?.Focus();
			}
		}

		/// <summary>
		/// Leaves every command item checkable and unchecked; non-command items and separators are
		/// skipped.
		/// </summary>
		private static void ClearAllItemsCheckable( RibbonListButton ribbonListButtonData ) {
			foreach (var item in ribbonListButtonData.Items) {
				var ribbonCommandItem = item as RibbonCommandItem;
				if (ribbonCommandItem == null || item is RibbonSeparator)
					continue;
				ribbonCommandItem.IsCheckable = true;
				ribbonCommandItem.IsChecked = false;
			}
		}

		/// <summary>
		/// Focuses the button first, then RibbonUtil focuses the entry at that position inside the
		/// popup content; a null popup or a negative index does nothing.
		/// </summary>
		public void UpdateFocus( Popup popup, int index ) {
			if (popup == null || index < 0)
				return;
			this.Focus();
			RibbonUtil.SetPopupItemFocusByPos( popup.Child, index );
		}
		/// <summary>
		/// The index counts every entry, separators included. For example, with Items [A,
		/// separator, B] and Current B, the index is 2. When Current is null or not in the list,
		/// IndexOf gives -1, and then neither DropDownOpened fires nor does focus move.
		/// </summary>
		private void PopupOpened( object sender, EventArgs e ) {
			var ribbonListButtonData = DataContext as RibbonListButton;
			if (ribbonListButtonData != null && sender is Popup popup) {
				var index = ribbonListButtonData.Items.IndexOf( ribbonListButtonData.Current );
				if (index >= 0) {
					ribbonListButtonData?.FireDropDownOpened();
					UpdateFocus( popup, index );
				}
			}
		}
		/// <summary>
		/// DropDownClosed fires whenever the data is a RibbonListButton, even when DropDownOpened
		/// was skipped for a missing Current.
		/// </summary>
		private void PopupClosed( object sender, EventArgs e ) {
			var ribbonListButtonData = DataContext as RibbonListButton;
			if (ribbonListButtonData != null) {
				if (ribbonListButtonData.Behavior != RibbonListButtonBehavior.SplitNoFollow)
					RestoreItemCheckStatus( ribbonListButtonData, ribbonListButtonData.Current );
				ribbonListButtonData?.FireDropDownClosed();
			}
		}

		/// <summary>
		/// Checks only the entry that is reference-equal to item and unchecks the rest; a null item
		/// or one outside the list leaves all of them unchecked.
		/// </summary>
		private static void RestoreItemCheckStatus( RibbonListButton ribbonListButtonData, RibbonItem item ) {
			foreach (var ribbonItem in ribbonListButtonData.Items) {
				var ribbonCommandItem = ribbonItem as RibbonCommandItem;
				if (ribbonCommandItem == null || ribbonItem is RibbonSeparator)
					continue;
				if (ribbonCommandItem == item)
					ribbonCommandItem.IsChecked = true;
				else {
					ribbonCommandItem.IsChecked = false;
				}

				ribbonCommandItem.IsCheckable = true;
			}
		}

		/// <summary>
		/// MenuItem.Click bubbles from the clicked RibbonMenuItem up to this control. That item's
		/// RibbonItem becomes Current unless the Behavior is SplitNoFollow; separators and a
		/// missing data context are ignored.
		/// </summary>
		private static void OnMenuItemClick( object sender, RoutedEventArgs e ) {
			RibbonItem ribbonItem = null;
			RibbonListButton ribbonListButtonData = null;

			RibbonSplitButtonControl rsb = sender as RibbonSplitButtonControl;
			RibbonMenuItem rmb = e.OriginalSource as RibbonMenuItem;
			if (rmb != null) {
				ribbonItem = rmb.DataContext as RibbonItem;
				if (ribbonItem != null && !(rmb.DataContext is RibbonSeparator) && rsb != null) {
					ribbonListButtonData = rsb.DataContext as RibbonListButton;
					if (ribbonListButtonData != null && ribbonListButtonData.Behavior != RibbonListButtonBehavior.SplitNoFollow) {
						ribbonListButtonData.Current = ribbonItem;
					}
				}
			}
		}

		#endregion 私有方法

		#region KeyTip相关

		/// <summary>
		/// The static class handler forwards to a virtual instance method so that subclasses can
		/// override the reaction.
		/// </summary>
		private static void OnActivatingKeyTipThunk( object sender, KeyTip.ActivatingKeyTipEventArgs e ) {
			RibbonSplitButtonControl ctl = sender as RibbonSplitButtonControl;
			if (ctl != null) {
				ctl.OnActivatingKeyTip( e );
			}
		}

		internal virtual void OnActivatingKeyTip( KeyTip.ActivatingKeyTipEventArgs e ) {
			// Only the tip of this control itself is placed; tips of descendants whose events
			// bubble here are left alone.
			if (e.OriginalSource == this) {
				Solvania.HcWindow.KeyTip.RibbonHelper.SetKeyTipPlacementForButton( this, e, null );
				e.Handled = true;
			}
		}

		private static void OnKeyTipAccessedThunk( object sender, KeyTipAccessedEventArgs e ) {
			RibbonSplitButtonControl ctl = sender as RibbonSplitButtonControl;
			if (ctl != null) {
				ctl.OnKeyTipAccessed( sender, e );
			}
		}

		protected virtual void OnKeyTipAccessed( object sender, KeyTipAccessedEventArgs e ) {
			// With RibbonListButton data, a key tip focuses the button, opens the drop-down and
			// marks the event handled; any other data context leaves the event unhandled.
			if (e.OriginalSource == this) {
				RibbonListButton ribbonListButtonData = DataContext as RibbonListButton;
				if (ribbonListButtonData != null) {
					if (ribbonListButtonData.Items.Count >= 0) {
						Focus();
						IsDropDownOpen = true;
					}
					e.Handled = true;
				}
			}
		}

		#endregion

		#region 其他

		/// <summary>
		/// Uses the same conditions under which OnApplyTemplate subscribes, and also requires the
		/// new value to be a RibbonItem.
		/// </summary>
		private void OnCurrentChanged( object sender, RibbonPropertyChangedEventArgs e ) {
			RibbonListButton ribbonListButtonData = DataContext as RibbonListButton;
			if (ribbonListButtonData != null) {
				RibbonItem item = e.NewValue as RibbonItem;
				if (item != null && ribbonListButtonData.IsSynchronizedWithCurrentItem && ribbonListButtonData.Behavior != RibbonListButtonBehavior.SplitNoFollow) {
					UpdateCurItemData( ribbonListButtonData, item );
				}
			}
		}

		/// <summary>
		/// The counter i advances on every entry, including skipped ones, so it stays aligned with
		/// IndexOf. For example, with Items [A, Sep, B] and item B, A is at i=0 and gets unchecked,
		/// Sep is at i=1 and is skipped, and B matches at i=2, so it is checked and copied.
		/// </summary>
		private void UpdateCurItemData( RibbonListButton ribbonListButton, RibbonItem item ) {
			if (ribbonListButton == null || item == null)
				return;
			Int32 index = ribbonListButton.Items.IndexOf( item );
			Int32 i = 0;
			foreach (var ribbonItem in ribbonListButton.Items) {
				var ribbonCommandItem = ribbonItem as RibbonCommandItem;
				if (ribbonCommandItem == null || ribbonItem is RibbonSeparator) {
					++i;
					continue;
				}
				ribbonCommandItem.IsCheckable = true;
				if (index == i) {
					SetDefaultProperty( item );
					// This RibbonSplitButton is the data type from Solvania.Windows, not this
					// control's base class; the matched item's command is copied onto it.
					RibbonSplitButton rsb = DataContext as RibbonSplitButton;
					if (rsb != null) {
						rsb.CommandHandler = ribbonCommandItem.CommandHandler;
						rsb.CommandParameter = ribbonCommandItem.CommandParameter;
					}
					ribbonCommandItem.IsChecked = true;
				} else
					ribbonCommandItem.IsChecked = false;
				++i;
			}
		}

		#endregion

		#region 重写父类

		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			// The instance handler is removed first so a repeated template application adds it once.
			RemoveHandler( MouseRightButtonUpEvent, new RoutedEventHandler( OnMouseRightButtonUp ) );
			AddHandler( MouseRightButtonUpEvent, new RoutedEventHandler( OnMouseRightButtonUp ) );
			// Without this part, no Opened or Closed hooks exist, so focus placement,
			// DropDownOpened/Closed and check restoring do not happen.
			_popup = Template.FindName( "PART_Popup", this ) as Popup;
			if (_popup != null) {
				_popup.Opened += PopupOpened;
				_popup.Closed += PopupClosed;
			}
			RibbonListButton rib = DataContext as RibbonListButton;     // UI设计时，这里是null
			if (rib != null) {
				#region 重置Items的状态

				// All checks are cleared first, so only the entry chosen below ends up checked.
				foreach (var item in rib.Items) {
					var ribbonCommandItem = item as RibbonCommandItem;
					if (ribbonCommandItem == null || item is RibbonSeparator)
						continue;
					ribbonCommandItem.IsChecked = false;
				}

				#endregion

				#region 设置CurItem的数据

				// keepOwnData leaves the button's own image, text and command untouched and skips
				// the CurrentChanged subscription. SplitNoFollow with a null Current still falls
				// through, so it gets the first command item. For example, with Items [Sep, A, B],
				// A becomes Current. An empty list or one with no command items leaves Current
				// null.
				bool keepOwnData = (rib.Behavior == RibbonListButtonBehavior.SplitNoFollow && rib.Current != null) || rib.IsQuickAccessUndo;
				if (!keepOwnData && rib.Current == null) {
					foreach (var child in rib.Items) {
						var ribbonCommandItem = child as RibbonCommandItem;
						if (ribbonCommandItem == null || child is RibbonSeparator)
							continue;
						rib.Current = ribbonCommandItem;
						SetDefaultProperty( ribbonCommandItem );

						RibbonSplitButton rsb = DataContext as RibbonSplitButton;
						if (rsb != null) {
							rsb.CommandHandler = ribbonCommandItem.CommandHandler;
							rsb.CommandParameter = ribbonCommandItem.CommandParameter;
						}
						ribbonCommandItem.IsCheckable = true;
						ribbonCommandItem.IsChecked = true;
						break;
					}
				} else if (!keepOwnData) {
					SetDefaultProperty( rib.Current );
					var curItem = rib.Current as RibbonCommandItem;
					if (curItem != null) {
						rib.CommandHandler = curItem.CommandHandler;
						rib.CommandParameter = curItem.CommandParameter;
						foreach (var item in rib.Items) {
							var ribbonCommandItem = item as RibbonCommandItem;
							if (ribbonCommandItem == null || item is RibbonSeparator)
								continue;
							if (ribbonCommandItem == curItem) {
								ribbonCommandItem.IsCheckable = true;
								ribbonCommandItem.IsChecked = true;
							}
						}
					}
				}

				// Removed first, so a repeated template application subscribes the handler once.
				if (!keepOwnData && rib.IsSynchronizedWithCurrentItem && rib.Behavior != RibbonListButtonBehavior.SplitNoFollow) {
					rib.CurrentChanged -= OnCurrentChanged;
					rib.CurrentChanged += OnCurrentChanged;
				}

				#endregion

				// These only lower settings: a Standard-size button never shows a large image, and
				// ShowText false hides the label; neither is ever raised back.
				if (rib.Size == RibbonItemSize.Standard && ControlSizeDefinition.ImageSize == RibbonImageSize.Large) {
					ControlSizeDefinition.ImageSize = RibbonImageSize.Small;
				}

				if (rib.ShowText == false && ControlSizeDefinition.IsLabelVisible) {
					ControlSizeDefinition.IsLabelVisible = false;
				}
			}

			RibbonSplitButton rbtn = DataContext as RibbonSplitButton;
			if (rbtn != null) {
				// Two-way, so opening or closing on either side, the control or Impl.IsDropDown,
				// updates the other.
				SetBinding( IsDropDownOpenProperty, new System.Windows.Data.Binding( "IsDropDown" ) { Source = rbtn.Impl, Mode = System.Windows.Data.BindingMode.TwoWay } );
			}
		}

		#endregion

		#region 工具栏方法

		/// <summary>
		/// Builds a fresh tooltip for the list button. It copies Title, Command and Content from
		/// the item's existing RibbonToolTip, or else takes the image (Image falling back to
		/// LargeImage), help topic and text. The image bindings point at the list button data, so
		/// later image changes reach the tooltip.
		/// </summary>
		public void SetToolTip( RibbonItem ribbonItem ) {
			RibbonListButton ribbonListButtonData = DataContext as RibbonListButton;
			if (ribbonListButtonData != null) {
				RibbonToolTip ribbonToolTip = new RibbonToolTip();
				RibbonToolTip oldToolTip = ribbonItem.ToolTip as RibbonToolTip;
				if (oldToolTip != null) {
					ribbonToolTip.Title = oldToolTip.Title;
					ribbonToolTip.Command = oldToolTip.Command;
					ribbonToolTip.Content = oldToolTip.Content;
					ribbonToolTip.ImageSize = ribbonListButtonData.Size;
				} else {
					ribbonToolTip.Image = ribbonItem.Image == null ? ribbonItem.LargeImage : ribbonItem.Image;
					ribbonToolTip.HelpTopic = ribbonItem.HelpTopic;
					ribbonToolTip.Title = ribbonItem.Text;
					ribbonToolTip.ImageSize = ribbonListButtonData.Size;
				}

				ribbonToolTip.BindingDatas[RibbonToolTipBase.ImagePropertyName] = new System.Windows.Data.Binding() { Source = ribbonListButtonData, Path = new PropertyPath( "Image" ) };
				ribbonToolTip.BindingDatas[RibbonToolTipBase.LargeImagePropertyName] = new System.Windows.Data.Binding() { Source = ribbonListButtonData, Path = new PropertyPath( "LargeImage" ) };
				ribbonListButtonData.ToolTip = ribbonToolTip;

				RibbonSplitButton ribbonSplitButton = DataContext as RibbonSplitButton;
				if (ribbonSplitButton != null) {
					// The item's size, and its own tooltip's image size, follow the data's
					// ListImageSize: Large maps to Large, and anything else maps to Standard.
					if (ribbonSplitButton.ListImageSize == Solvania.Windows.RibbonImageSize.Large)
						ribbonItem.Size = RibbonItemSize.Large;
					else
						ribbonItem.Size = RibbonItemSize.Standard;
					RibbonToolTip curItemRibbonToolTip = ribbonItem.ToolTip as RibbonToolTip;
					if (curItemRibbonToolTip != null)
						curItemRibbonToolTip.ImageSize = ribbonItem.Size;
				}
			}
		}

		/// <summary>
		/// Each image size falls back to the other, so the button has both images when the item has
		/// either one. Text changes only in SplitFollow, not in StaticText, unless the sync option
		/// is Image; it is read from Current, not from the passed item.
		/// </summary>
		private void SetDefaultProperty( RibbonItem ribbonItem ) {
			RibbonListButton ribbonListButtonData = DataContext as RibbonListButton;
			if (ribbonListButtonData != null) {
				ribbonListButtonData.Image = ribbonItem.Image == null ? ribbonItem.LargeImage : ribbonItem.Image;
				ribbonListButtonData.LargeImage = ribbonItem.LargeImage == null ? ribbonItem.Image : ribbonItem.LargeImage;
				if (ribbonListButtonData.SynchronizeOption != RibbonListButton.RibbonListButtonSynchronizeOption.Image && ribbonListButtonData.Behavior == RibbonListButtonBehavior.SplitFollow)
					ribbonListButtonData.Text = ribbonListButtonData.Current.Text;
				SetToolTip( ribbonItem );
			}
		}

		#endregion

		/// <summary>
		/// Returns null when the sender is not a RibbonMenuItem or when no RibbonSplitButtonControl
		/// ancestor is found.
		/// </summary>
		private static RibbonSplitButtonControl GetRibbonSplitButton( object sender ) {
			RibbonSplitButtonControl ribbonSplitButtonControl = null;
			RibbonMenuItem ribbonMenuItem = sender as RibbonMenuItem;
			if (ribbonMenuItem != null) {
				ribbonSplitButtonControl = RibbonUtil.GetAncestor( ribbonMenuItem, typeof( RibbonSplitButtonControl ), true ) as RibbonSplitButtonControl;
			}
			return ribbonSplitButtonControl;
		}
	}
}
