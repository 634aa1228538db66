using System.Windows;
using System.Windows.Input;
using Solvania.Private.Windows.Ribbon;

using Solvania.Windows;

namespace Solvania.Private.Windows {
	/// <summary>
	/// 用于弹出Minimized面板的容器。
	/// </summary>

	internal class RibbonTabPopup : RibbonPopupBase {
		public static System.Windows.Interop.HwndSource PopupRootHwndSource;
		public RibbonTabPopup() {
			PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
		}

		/// <summary>
		/// Only clicks while open are reported; when the click lies above the popup and within
		/// the current tab button's width, the ribbon is flagged that the tab button was clicked.
		/// </summary>
		private void OnPreviewMouseLeftButtonDown( object sender, MouseEventArgs e ) {
			if (!IsOpen)
				return;
			if (ComponentManager.Ribbon != null) {
				var canvasPoint = e.GetPosition( this );
				var tabButtonPoint = e.GetPosition( ComponentManager.Ribbon.CurrentTabButton );
				if (canvasPoint.Y < 0) {
					if (tabButtonPoint.X >= 0 && ComponentManager.Ribbon.CurrentTabButton != null && tabButtonPoint.X < ComponentManager.Ribbon.CurrentTabButton.ActualWidth) {
						ComponentManager.Ribbon.RibbonTabButtonClickClose = true;
					}
				}
			}
		}
	}
}
