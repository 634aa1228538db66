/*
 * Docks one floating panel against an edge of the main window's dock rectangle and keeps it there
 * as the main window, its layout or the panel's size changes. A single controller, usually reached
 * through Instance, holds the anchored panel and an AnchorContext of edge direction, centre
 * fractions and width/height ratios relative to the rectangle from Util.GetDockRect. OnMoving
 * turns a dragged panel's bounds into a proposed context, DockPanel stores the panel and context,
 * hooks its events and places it, and later moves or resizes recompute the position from the
 * stored ratios. UndockPanel and the panel's Closed event release the panel, and only Closed also
 * drops the context.
 */
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Internal;
using System.Windows;
using System;
using Solvania.Renvevel.Runtime;
using System.Windows.Controls;
using Solvania.Renvevel.ViewModel.CommandLine;

namespace Solvania.Renvevel.Windows.Layout
{
    class MainFrameAnchorController : IDockController
    {

        /// <summary>
        /// Created on first access and reused afterwards; the constructor is public, so other
        /// instances can still be made beside this one.
        /// </summary>
        public static MainFrameAnchorController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MainFrameAnchorController();
                }
                return _instance;
            }
        }

        #region implement interface IDockController
        /// <summary>
        /// dock panel to main window
        /// </summary>
        /// <param name="targetObj"></param>
        /// <param name="dockContext"></param>
        /// <returns></returns>
        public bool DockPanel(object targetObj, DockContext dockContext)
        {
            // Refuses when a panel is already anchored, when the target is not a FloatingPanel or
            // the context is not an AnchorContext; in each of these cases nothing changes.
            if (targetObj == null || dockContext == null)
            {
                return false;
            }

            //already docked
            if (_anchoredWnd != null)
            {
                return false;
            }

            FloatingPanel panel = targetObj as FloatingPanel;
            if (panel == null)
            {
                return false;
            }

            AnchorContext anchorInfo = dockContext as AnchorContext;
            if (anchorInfo == null)
            {
                return false;
            }

            //set anchored panel
            _anchoredWnd = panel;

            //add panel event handler
            InitPanelEvent(true);

            //update or set anchor info
            _anchorContext = anchorInfo;

            MovePanelToAnchorPosition();

            return true;
        }

        /// <summary>
        /// 通过指定浮动面板块、停靠方向来创建停靠信息
        /// </summary>
        /// <param name="targetObj"></param>
        /// <param name="anchorDir"></param>
        /// <returns></returns>
        private AnchorContext CreateAnchorContext(object targetObj, OrientationEnum anchorDir)
        {
            // Returns null when the dock rectangle is empty or the target is not a FloatingPanel.
            // The width ratio comes from the panel's size, e.g. a 400 wide panel in a 1600 wide
            // rectangle gives 0.25, unless storeWidthScale saved one earlier.
            AnchorContext anchorContext = null;
            Rect originRect = Solvania.Renvevel.Util.GetDockRect();
            if (IsRectEmpty(originRect))
            {
                return anchorContext;
            }

            FloatingPanel parentWnd = targetObj as FloatingPanel;
            if (parentWnd == null)
            {
                return anchorContext;
            }

            Size parentSize = parentWnd.GetPanelSize();
            double itemCtWidthScale = parentSize.Width / originRect.Width;

            if (!IsDoubleValueInvalid(_widthScale))
            {
                // The saved width ratio is used once and then cleared, so the next context falls
                // back to the panel's own width.
                itemCtWidthScale = _widthScale;
                _widthScale = double.NaN;
            }

            // Centre fractions of 0.5 place the panel in the middle along any axis that has no
            // edge flag.
            anchorContext = new AnchorContext(new Point(), anchorDir, 0.5f, 0.5f,
                itemCtWidthScale, parentSize.Height / originRect.Height
                );

            anchorContext.AnchorToPt = GetAnchorPos(parentSize, anchorContext);
            return anchorContext;
        }


        /// <summary>
        /// dock panel with DockDir
        /// </summary>
        /// <param name="targetObj"></param>
        /// <param name="anchorDir"></param>
        /// <returns></returns>
        public bool DockPanel(object targetObj, OrientationEnum anchorDir)
        {
            if (targetObj == null)
            {
                return false;
            }
            AnchorContext anchorContext;

            // When the main window is maximized, the context gets the placeholder point and NaN
            // ratios; MovePanelToAnchorPosition then works out the point and ratios from the
            // current panel size if the dock rectangle is not empty.
            bool bMainWindowMaximized = false;
            Window mainWindow = Solvania.Renvevel.ApplicationServices.Core.Application.MainWindow;
            if (mainWindow != null)
            {
                if (mainWindow.WindowState == Window.State.Maximized)
                {
                    bMainWindowMaximized = true;
                }
            }

            if (bMainWindowMaximized)
            {
                anchorContext = new AnchorContext(new Point(CoordinateValueMax, CoordinateValueMax), anchorDir, 0.5f, 0.5f
                                           , double.NaN, double.NaN);
                 return this.DockPanel(targetObj, anchorContext);
            }
           
            anchorContext = CreateAnchorContext(targetObj, anchorDir);
            if (anchorContext == null)
            {
                return false;
            }
            return this.DockPanel(targetObj, anchorContext);         
        }
        /// <summary>
        /// undock panel
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool UndockPanel(object target)
        {
            if (target == null)
            {
                return false;
            }

            //panel undock
            if (_anchoredWnd == null)
            {
                return false;
            }
			else if (_anchoredWnd != target && ((ContentControl)_anchoredWnd).Content != target)
			{
				return false;
			}

            //remove panel event handler
            InitPanelEvent(false);

            PanelDockManager.SetDockState(_anchoredWnd, DockState.None);

            _anchoredWnd = null;
            return true;
        }

        public DockContext OnMoving(DragingInfo dragPosInfo)
        {
            // No docking is proposed while the current document window is floating or while
            // another panel is already anchored.
            if (InternalUtils.IsCurDocWindowFloating() || _anchoredWnd != null)
            {
                return null;
            }

            Rect targetBoundsRect = dragPosInfo.TargetBounds;

            OrientationEnum dir = GetAnchorDirection(targetBoundsRect, _anchorSpaceThreshold);
            if (dir == OrientationEnum.None)
            {
                return null;
            }

            Rect bubbleDockRect = Solvania.Renvevel.Util.GetDockRect();

            Point pt = GetAnchorPt(targetBoundsRect, dir);

            // Centre fractions are relative to the dock rectangle: with the rectangle at Left 0
            // and Width 1000, a target at Left 100 with Width 200 has its centre at 200, so hPos
            // is 0.2.
            double vPos = (((targetBoundsRect.Top + targetBoundsRect.Height / 2.0) - bubbleDockRect.Top) / bubbleDockRect.Height);
            double hPos = (((targetBoundsRect.Left + targetBoundsRect.Width / 2.0) - bubbleDockRect.Left) / bubbleDockRect.Width);
            double heightRatio = targetBoundsRect.Height / bubbleDockRect.Height;
            double widthRatio = targetBoundsRect.Width / bubbleDockRect.Width;

            return new AnchorContext(pt, dir, hPos, vPos, widthRatio, heightRatio);
        }

        public void EndMove()
        {

        }

        /// <summary>
        /// hide when auto hide
        /// </summary>
        /// <returns></returns>
        public bool HidePanel()
        {
            if (_anchoredWnd != null && _anchoredWnd.IsVisible)
            {
                _anchoredWnd.Hide();
                return true;
            }
            return false;
        }

        public void Recover(bool flag)
        {
            // The panel is shown again only when flag is true and a panel is still anchored.
            if (!flag || _anchoredWnd == null)
            {
                return;
            }
            _anchoredWnd.Show();
        }
        #endregion

        /// <summary>
        /// Saves the current width ratio so the next CreateAnchorContext reuses it instead of
        /// measuring the panel; NaN is saved when there is no context.
        /// </summary>
        public void storeWidthScale()
        {
            if (_anchorContext == null)
            {
                _widthScale = double.NaN;
            }
            else
            {
                _widthScale = _anchorContext.WidthRatio;
            }
        }

        internal void OnMainWindowMove()
        {
            UpdateAnchorWndPos();
        }

        internal void OnMainWindoDockLayoutChange()
        {
            UpdateAnchorWndPos();
        }

        internal AnchorContext GetAnchorContext()
        {
            return _anchorContext;
        }

        /// <summary>
        /// Builds a top or bottom context with the placeholder point and NaN ratios, to be
        /// completed once a panel is docked with it.
        /// </summary>
        internal void SetfaultAnchorContext(bool bTop)
        {
            Point ptBySelf = new Point(CoordinateValueMax, CoordinateValueMax);
            OrientationEnum dir = bTop ? OrientationEnum.EnTop : OrientationEnum.EnBottom;
            _anchorContext = new AnchorContext(ptBySelf, dir, 0.5f, 0.5f
                                               , double.NaN, double.NaN);
        }

        /// <summary>
        /// 默认宽度比(恢复宽度比)
        /// </summary>
        internal void SetDefaultWidthRatio()
        {
            if (_anchorContext == null)
            {
                return;
            }
            // NaN makes the next move or layout update recompute the ratio from the panel's
            // current width.
            _anchorContext.WidthRatio = Double.NaN;
        }

        internal void DeleteContextInfo()
        {
            _anchorContext = null;
        }

        public MainFrameAnchorController()
        {

        }

        /// <summary>
        /// If the dock rectangle is empty, the anchor point is left as it is, which can be the
        /// placeholder point, and the ratios are not filled in. The dock state is set in both
        /// cases.
        /// </summary>
        private void MovePanelToAnchorPosition()
        {
            if (_anchoredWnd == null)
            {
                return;
            }

            Rect originRect = Solvania.Renvevel.Util.GetDockRect();
            if (!IsRectEmpty(originRect))
            {
                Size anchoredSize = _anchoredWnd.GetPanelSize();
                _anchorContext.AnchorToPt = GetAnchorPos(anchoredSize, _anchorContext);
                if (IsDoubleValueInvalid(_anchorContext.WidthRatio))
                {
                    _anchorContext.WidthRatio = _anchoredWnd.Width / originRect.Width;
                }
                if (IsDoubleValueInvalid(_anchorContext.HeightRatio))
                {
                    _anchorContext.HeightRatio = _anchoredWnd.Height / originRect.Height;
                }
            }

            _anchoredWnd.Top = _anchorContext.AnchorToPt.Y;
            _anchoredWnd.Left = _anchorContext.AnchorToPt.X;

            PanelDockManager.SetDockState(_anchoredWnd, AnalyzeDockState(_anchorContext.AnchorDir));
        }

        /// <summary>
        /// 初始化面板事件处理
        /// </summary>
        /// <param name="bAdd"></param>
        private void InitPanelEvent(bool bAdd)
        {
            // Handlers are added when docking and removed when undocking, so size changes and
            // closing only reach this controller while the panel is anchored.
            if (_anchoredWnd == null)
            {
                return;
            }
            if (bAdd)
            {
                _anchoredWnd.SizeChanging += AnchoredPanel_OnSizeChanging;
                _anchoredWnd.Closed += AnchoredPanel_OnClosed;
            }
            else
            {
                _anchoredWnd.SizeChanging -= AnchoredPanel_OnSizeChanging;
                _anchoredWnd.Closed -= AnchoredPanel_OnClosed;
            }
        }

        private void UpdateAnchorWndPos()
        {
            //check dock window
            if (_anchoredWnd == null)
            {
                return;
            }

            Rect bubbleDockRect = Solvania.Renvevel.Util.GetDockRect();
            if (IsRectEmpty(bubbleDockRect))
            {
                return;
            }

            // Width and height start at -1 and only the width is replaced; a computed width is
            // passed only for a top or bottom anchor whose width ratio is already known.
            Size parentWndSize = _anchoredWnd.GetPanelSize();
            double height = -1;
            double width = -1;


            if (IsDoubleValueInvalid(_anchorContext.HeightRatio))
            {
                // Missing ratios are filled from the panel's current size, and in that call the
                // width is not resized.
                _anchorContext.HeightRatio = _anchoredWnd.Height / bubbleDockRect.Height;
            }
            if (IsDoubleValueInvalid(_anchorContext.WidthRatio))
            {
                _anchorContext.WidthRatio = _anchoredWnd.Width / bubbleDockRect.Width;
            }
            else if (IsTopOrBottomAnchor())
            {
                // The new width also goes into the size used for positioning, so a right-aligned
                // panel is placed by its new width. Example: a 1200 wide rectangle and ratio 0.25
                // give width 300.
                width = parentWndSize.Width =
                    bubbleDockRect.Width * _anchorContext.WidthRatio;
            }

            _anchoredWnd.Panel_OnSize(width, height);


            Point anchorPosition = GetAnchorPos(parentWndSize, _anchorContext);
            UpdateAnchorWndCoor(anchorPosition);

        }

        private bool IsTopOrBottomAnchor()
        {
            return  _anchorContext.AnchorDir.HasFlag(OrientationEnum.EnTop) 
                || _anchorContext.AnchorDir.HasFlag(OrientationEnum.EnBottom);
        }

        /// <summary>
        /// 更新停靠窗口坐标
        /// </summary>
        /// <param name="anchorPosition"></param>
        private void UpdateAnchorWndCoor(Point anchorPosition)
        {
            if (_anchoredWnd == null)
            {
                return;
            }
            _anchoredWnd.Top = anchorPosition.Y;
            _anchoredWnd.Left = anchorPosition.X;
            _anchorContext.AnchorToPt = anchorPosition;
        }

        /// <summary>
        /// NaN marks a ratio or scale that is not set yet.
        /// </summary>
        private bool IsDoubleValueInvalid(double dVal)
        {
            return double.IsNaN(dVal);
        }



        /// <summary>
        /// 停靠面板关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnchoredPanel_OnClosed(object sender, EventArgs e)
        {
            // Closing drops both the panel and its context, unlike UndockPanel, which keeps the
            // context.
            _anchorContext = null;
            _anchoredWnd = null;
        }
        private void AnchoredPanel_OnSizeChanging(object sender, SizeChangingEventArgs e)
        {
            //update the position coodinate
            Rect bubbleDockRect = Solvania.Renvevel.Util.GetDockRect();
            if (!IsRectEmpty(bubbleDockRect))
            {
                // Ratios follow the panel's new size, and NewLocation keeps the resized panel
                // against its anchored edge, e.g. a right-anchored panel growing to 500 wide is
                // moved to Right minus 500.
                _anchorContext.HeightRatio = e.Size.Height / bubbleDockRect.Height;
                _anchorContext.WidthRatio = e.Size.Width / bubbleDockRect.Width;
                e.NewLocation = GetAnchorPos(e.Size, _anchorContext);
            }
        }
    
        /// <summary>
        /// 根据安装方向获取安靠的坐标
        /// </summary>
        /// <param name="targetBoundsRect"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        private static Point GetAnchorPt(Rect targetBoundsRect, OrientationEnum dir)
        {
            Rect originRect = Solvania.Renvevel.Util.GetDockRect();

            // Starts at the dragged bounds and pulls each flagged edge flush with the dock
            // rectangle; a right or bottom flag overrides a left or top one, but
            // GetAnchorDirection never sets both.
            Point pt = targetBoundsRect.TopLeft;
            if (dir.HasFlag(OrientationEnum.EnLeft))
            {
                pt.X = originRect.Left;
            }
            if (dir.HasFlag(OrientationEnum.EnTop))
            {
                pt.Y = originRect.Top;
            }
            if (dir.HasFlag(OrientationEnum.EnRight))
            {
                pt.X = originRect.Right - targetBoundsRect.Width;
            }
            if (dir.HasFlag(OrientationEnum.EnBottom))
            {
                pt.Y = originRect.Bottom - targetBoundsRect.Height;
            }

            return pt;
        }
        /// <summary>
        /// 指定坐标所在的面板（计算与蜷缩框的边界差距，如果不大于容差则认为在蜷缩框边上）
        /// </summary>
        /// <param name="targetWnd"></param>
        /// <param name="tol"></param>
        /// <returns></returns>
        private static OrientationEnum GetAnchorDirection(Rect targetWnd, double tol)
        {
            Rect originRect = Solvania.Renvevel.Util.GetDockRect();

            // Bounds that do not meet the dock rectangle get no direction.
            if (!originRect.IntersectsWith(targetWnd))
            {
                return OrientationEnum.None;
            }

            OrientationEnum dir = OrientationEnum.None;
            // Each value is how far the target lies inside the rectangle from that edge; negative
            // means it sticks out past it.
            Thickness ptToBorders = new Thickness(targetWnd.Left - originRect.Left, targetWnd.Top - originRect.Top,
                                              originRect.Right - targetWnd.Right, originRect.Bottom - targetWnd.Bottom);

            // An edge counts when the target is inside it by 0 to tol, e.g. a target 10 from the
            // left edge with tol 25 gets EnLeft. Left is tested before right and top before
            // bottom, so a corner gives one horizontal and one vertical flag.
            if (ptToBorders.Left <= tol && ptToBorders.Left >= 0)
            {
                dir |= OrientationEnum.EnLeft;
            }
            else if (ptToBorders.Right <= tol && ptToBorders.Right >= 0)
            {
                dir |= OrientationEnum.EnRight;
            }

            if (ptToBorders.Top <= tol && ptToBorders.Top >= 0)
            {
                dir |= OrientationEnum.EnTop;
            }
            else if (ptToBorders.Bottom <= tol && ptToBorders.Bottom >= 0)
            {
                dir |= OrientationEnum.EnBottom;
            }
            return dir;
        }
        private static Point GetAnchorPos(Size targetWndSize, AnchorContext anchorContext)
        {
            Rect originRect = Solvania.Renvevel.Util.GetDockRect();

            Point pt = new Point();
            // Right wins over left and bottom over top; with neither flag on an axis, the panel is
            // centred on the stored fraction, e.g. rectangle Left 0, Width 1000, HoriPos 0.5 and
            // panel width 300 give X 350.
            if (anchorContext.AnchorDir.HasFlag(OrientationEnum.EnRight))
            {
                pt.X = originRect.Right - (double)targetWndSize.Width;
            }
            else if (anchorContext.AnchorDir.HasFlag(OrientationEnum.EnLeft))
            {
                pt.X = originRect.Left;
            }
            else
            {
                pt.X = originRect.Left + (double)originRect.Width * anchorContext.HoriPos - (double)targetWndSize.Width / 2.0;
            }

            if (anchorContext.AnchorDir.HasFlag(OrientationEnum.EnBottom))
            {
                pt.Y = originRect.Bottom - (double)targetWndSize.Height;
            }
            else if (anchorContext.AnchorDir.HasFlag(OrientationEnum.EnTop))
            {
                pt.Y = originRect.Top;
            }
            else
            {
                pt.Y = originRect.Top + (double)originRect.Height * anchorContext.VerPos - (double)targetWndSize.Height / 2.0;
            }

            return pt;
        }
        private static DockState AnalyzeDockState(OrientationEnum dir)
        {
            // No direction means Floating; any direction bits are combined with the anchored flag
            // 1024 to form the dock state.
            if (OrientationEnum.None == dir)
            {
                return DockState.Floating;
            }

            return (DockState)((int)dir | AnchoredDockStateFlag);
        }
        private bool IsRectEmpty(Rect rect)
        {
            if (rect.IsEmpty)
            {
                return true;
            }
            // A rectangle counts as empty when it is Rect.Empty, when both sides are zero or when
            // a side is NaN; one zero side alone does not count.
            if (((rect.Width == 0) && (rect.Height == 0)) || IsDoubleValueInvalid(rect.Width) || IsDoubleValueInvalid(rect.Height))
            {
                return true;
            }
            return false;
        }

        static MainFrameAnchorController _instance;
        FloatingPanel _anchoredWnd = null;
        private AnchorContext _anchorContext = null;
        /// <summary>
        /// Width ratio saved by storeWidthScale, NaN when none is pending.
        /// </summary>
        private double _widthScale = double.NaN;
        /// <summary>
        /// The value is int.MinValue; it fills the anchor point of contexts whose real point is
        /// computed when the panel is placed.
        /// </summary>
        const double CoordinateValueMax = int.MinValue;
        const int AnchoredDockStateFlag = 1024;
        /// <summary>
        /// Largest distance in units of the dock rectangle at which a dragged panel still counts as
        /// touching an edge.
        /// </summary>
        private static readonly double _anchorSpaceThreshold = 25.0;
    }
}
