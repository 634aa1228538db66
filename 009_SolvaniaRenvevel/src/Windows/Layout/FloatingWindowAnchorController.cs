/*
 * Keeps the command-line bar docked to the top or bottom edge of the active document window while
 * that window floats outside the main frame, and hands the bar back to the main-frame controller
 * when the window docks again. Document events and the internal OnFloatingWindow and
 * OnMainWindowToFloat methods decide which window should own the bar. Each move first re-owns the
 * hosting FloatingPanel through SetFloatingPanelOwner, then works out a DIP position from the
 * frame's client rectangle and the union of screen working areas, and applies it through
 * PanelDockManager. As an IDockController, OnMoving proposes a dock during a drag, and DockPanel
 * and UndockPanel record or clear the docked panel, whose size events keep it centred and pinned
 * to the bottom.
 */
namespace Solvania.Renvevel.Windows.Layout
{
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;
    using ApplicationServices;
    using Internal;
    using ViewModel.CommandLine;
    using Core = Solvania.Renvevel.ApplicationServices.Core;

    /// <summary>
    /// 浮动窗口吸附控制器（单例）
    /// </summary>
    internal class FloatingWindowAnchorController : IDockController
    {
        #region Constants
        /// <summary>
        /// Largest share of the floating frame's client width the bar may take when docked there; a
        /// 1000-wide frame allows at most 800.
        /// </summary>
        public const double _maxWidthRatio = 0.8;
        /// <summary>
        /// Int32.MinValue on both axes. It is assigned as the anchor point or panel position while
        /// the owning window is minimized.
        /// </summary>
        public static readonly Point _invalidIntPoint = new Point(-2147483648, -2147483648);
        /// <summary>
        /// Returned by GetCmdLinePtByAnchorDirection when no position can be computed; callers
        /// compare against it with Equals.
        /// </summary>
        public static readonly Point _invalidDoublePoint = new Point(Double.MinValue, Double.MinValue);
        /// <summary>
        /// The remaining width share, about 0.2. Half of it is the smallest left margin
        /// GetTopLeftPos leaves inside the frame.
        /// </summary>
        private static readonly double _widthDipRatio = 1 - _maxWidthRatio;

        #endregion

        #region Private members

        /// <summary>
        /// The floating panel currently docked to the floating frame. DockPanel sets it, and
        /// UndockPanel or the panel's Closed event clears it. IsAnchoredOnFloatingFrame needs it to
        /// be non-null.
        /// </summary>
        private FloatingPanel _anchoredPanel = null;
        /// <summary>
        /// Static cache of the bar's width, taken only while the bar is not on the floating frame.
        /// The width used on the frame comes from it, capped at the 80% limit.
        /// </summary>
        private static double _cacheCmdLineWidth = 0;

        private static FloatingWindowAnchorController _instance = null;

        #endregion

        #region Properties

        /// <summary>
        /// Created lazily on first read, so the private constructor and its three document
        /// subscriptions run once for the single instance.
        /// </summary>
        public static FloatingWindowAnchorController Instance
        {
            get
            {
                if (null == _instance)
                {
                    _instance = new FloatingWindowAnchorController();
                }
                return _instance;
            }
        }

        #endregion

        #region Declarative functions

        private FloatingWindowAnchorController()
        {
            Core.Application.DocumentManager.DocumentCreated += OnDocumentCreated;
            Core.Application.DocumentManager.DocumentToBeDestroyed += OnDocumentToBeDestroyed;
            Core.Application.DocumentManager.DocumentActivated += OnDocumentActivated;
        }

        #endregion

        #region Event Handles

        private void OnDocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            // A new document brings the bar back to the main window if it was anchored on a
            // floating frame.
            MoveCmdBarToMainWindow();
        }

        private void OnDocumentActivated(object sender, DocumentCollectionEventArgs e)
        {
            // Re-evaluates placement for the newly active document. Ownership follows its window,
            // the width is cached while the bar is still off the floating frame, and then the bar
            // moves onto the floating frame or back to the main window.
            var commandLine = CommandLineService.CmdLineBarControl;
            if (null == commandLine)
            {
                return;
            }

            //切换绘图区的界面停靠判断
            SetFloatingPanelOwner(false);
            // Only a width taken away from the floating frame is cached, so the frame width keeps
            // deriving from it and not from its own capped value.
            if (!IsAnchoredOnFloatingFrame())
            {
                _cacheCmdLineWidth = commandLine.ActualWidth;
            }

            if (InternalUtils.IsCurDocWindowFloating())
            {
                MoveCmdLineInFloatingFrame();
            }
            else
            {
                MoveCmdBarToMainWindow();
            }
        }
        private void OnDocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
        {
            var commandLine = CommandLineService.CmdLineBarControl;
            if (null == e.Document || null == commandLine)
            {
                return;
            }
            // Before a floating document window goes away, ownership returns to the main window so
            // the panel is not left owned by that window.
            if (InternalUtils.IsCurDocWindowFloating())
            {
                SetFloatingPanelOwner(true);
            }
        }

        #endregion

        #region Helper functions
        /// <summary>
        /// True for any state that carries the Anchored flag, except the bare Anchored value
        /// itself.
        /// </summary>
        private bool IsAnchoredState(DockState dockPosition) => (dockPosition.HasFlag(DockState.Anchored) && DockState.Anchored != dockPosition);
        private bool IsAnchoredOnFloatingFrame()
        {
            if (null == CommandLineService.CmdLineBarControl)
                return false;

            DockState dockState = PanelDockManager.GetDockState(CommandLineService.CmdLineBarControl);
            // Requires both a floating-frame anchored flag and a recorded panel, so the dock state
            // alone does not count.
            return (dockState.HasFlag(DockState.AnchoredFloatingDrawingBottom) || dockState.HasFlag(DockState.AnchoredFloatingDrawingTop)) && (null != _anchoredPanel);
        }
        /// <summary>
        /// Top covers both the main-frame AnchoredTop and the floating top state; bottom covers
        /// only the floating bottom state.
        /// </summary>
        private bool IsTopAnchored(DockState state) => (DockState.AnchoredTop == state || DockState.AnchoredFloatingDrawingTop == state);
        private bool IsBottomAnchored(DockState state) => (DockState.AnchoredFloatingDrawingBottom == state);
        private bool IsFloatingFrameAnchored(DockState dockPosition) => (DockState.AnchoredFloatingDrawingTop == dockPosition || DockState.AnchoredFloatingDrawingBottom == dockPosition);
        private bool IsNoneState(DockState dockPosition) => (DockState.None == dockPosition);
        private bool IsAnchorContextValid(AnchorContext anchorInfo)
        {

            // A null context or a NaN width ratio makes MoveCmdBarToMainWindow skip the resize.
            if (null == anchorInfo ||
                Double.IsNaN(anchorInfo.WidthRatio))
            {
                return false;
            }
            return true;
        }
        private bool IsMainWindowIconic()
        {
            if (null == Core.Application.MainWindow)
            {
                return false;
            }
            // Callers treat a true result as a reason to park the bar at _invalidIntPoint instead
            // of computing a position.
            return Internal.Windows.NativeMethods.IsIconic(Core.Application.MainWindow.Handle);
        }
        private bool IsFloatWindowIconic()
        {
            var hWnd = InternalUtils.GetCurDocWindowHandle();
            // No current document window handle counts as not minimized.
            if (hWnd == System.IntPtr.Zero)
            {
                return false;
            }
            return Internal.Windows.NativeMethods.IsIconic(hWnd);
        }
        /// <summary>
        /// 设置浮动元素的停靠参考基准
        /// </summary>
        /// <param name="bMainframe"></param>
        internal void SetFloatingPanelOwner(bool bMainframe)
        {
            if (null == CommandLineService.CmdLineBarControl)
                return;

            var uiElement = CommandLineService.CmdLineBarControl.Parent as FloatingPanel;
            if (null == uiElement)
                return;

            // Sets the Win32 owner of the bar's hosting FloatingPanel through WindowInteropHelper,
            // then shows the panel again. With bMainframe false and a floating document window,
            // that window always becomes the owner. Otherwise the owner becomes the main window,
            // and a panel already owned by the main window is not shown again.
            var helperOfPanel = new WindowInteropHelper(uiElement);
            if (!bMainframe && InternalUtils.IsCurDocWindowFloating())
            {
                helperOfPanel.Owner = InternalUtils.GetCurDocWindowHandle();
                uiElement.Show();
                return;
            }

            if (helperOfPanel.Owner != Core.Application.MainWindow.Handle)
            {
                helperOfPanel.Owner = Core.Application.MainWindow.Handle;
                uiElement.Show();
            }
        }
        /// <summary>
        /// 移动命令行到浮动窗口上
        /// </summary>
        internal void MoveCmdLineInFloatingFrame()
        {
            CmdLineBarControl commandLineControl = CommandLineService.CmdLineBarControl;
            if (null == commandLineControl)
                return;

            if (!InternalUtils.IsCurDocWindowFloating())
                return;

            //先考虑状态
            //locate in last position
            DockState lastDockState = PanelDockManager.GetDockState(commandLineControl);
            // Goes on only for an anchored state that names a position; None and every state that
            // is not anchored return early.
            if (IsNoneState(lastDockState) ||
                (!IsAnchoredState(lastDockState) &&
                !IsNoneState(lastDockState)))
            {
                return;
            }
            // IsTopAnchored picks the edge: the top for AnchoredTop or AnchoredFloatingDrawingTop,
            // the bottom otherwise.
            MoveCmdBarToFloatingFrame(commandLineControl, IsTopAnchored(lastDockState));
        }

        private System.Windows.Rect GetFloatFrameClientRect()
        {
            System.Windows.Rect rect = InternalUtils.GetCurDocWindowClientRect();

            // A missing or zero-size client rectangle becomes Rect.Empty, which callers treat as
            // having no floating frame. Otherwise the pixel rectangle is converted to DIP.
            if (rect.IsEmpty || 0 >= rect.Width || 0 >= rect.Height)
            {
                return System.Windows.Rect.Empty;
            }

            return ThisExpand.Pixel2DIP(rect);
        }
        /// <summary>
        /// 根据停靠的方向，得到命令行的停靠点
        /// 如果命令行控件不存在或者参数不合法或者浮动框架不存在则返回<see cref="_invalidDoublePoint"/>
        /// </summary>
        private System.Windows.Point GetCmdLinePtByAnchorDirection(bool bTop)
        {
            CmdLineBarControl commandLineControl = CommandLineService.CmdLineBarControl;
            if (null == commandLineControl)
                return _invalidDoublePoint;
            var frameRectOfDip = GetFloatFrameClientRect();
            if (frameRectOfDip.IsEmpty)
                return _invalidDoublePoint;
            // The width is the cached width capped at 80% of the frame. A cache of 1200 in a
            // 1000-wide frame gives 800, and a cache of 600 gives 600. The bar is resized before
            // GetTopLeftPos reads its panel size.
            double maxWidth = _maxWidthRatio * frameRectOfDip.Width;
            double width = GetMinValue(_cacheCmdLineWidth, maxWidth);
            commandLineControl.Panel_OnSize(width, -1);
            return GetTopLeftPos(frameRectOfDip, bTop);
        }
        private void MoveCmdBarToFloatingFrame(CmdLineBarControl commandLine, bool isTop)
        {
            if (null == commandLine)
                return;
            DockState state = PanelDockManager.GetDockState(commandLine);
            // Only an anchored bar is moved.
            if (!IsAnchoredState(state))
                return;

            //先更新图形界面的合靠父窗口，
            SetFloatingPanelOwner(false);
            // The orientation comes from the AnchoredTop flag of the current state, while isTop
            // only chooses which edge position is computed.
            var context = new FloatingWindowAnchorContext(
                false == state.HasFlag(DockState.AnchoredTop) ?
                OrientationEnum.EnBottom : OrientationEnum.EnTop);
            context.IsSeparate = false;
            // With the floating window minimized, the bar is parked at _invalidIntPoint. When the
            // position computation fails, the method returns without calling ChangeCommandLinePos.
            if (IsFloatWindowIconic())
            {
                context.AnchorToPt = _invalidIntPoint;
            }
            else
            {
                Point pt = GetCmdLinePtByAnchorDirection(isTop);
                if (pt.Equals(_invalidDoublePoint))
                {
                    return;
                }

                context.AnchorToPt = pt;
            }
            PanelDockManager.ChangeCommandLinePos(commandLine, FloatingWindowAnchorController.Instance, context);
        }
        private void MoveCmdBarToMainWindow()
        {
            CmdLineBarControl commandLine = CommandLineService.CmdLineBarControl;
            if (null == commandLine)
                return;
            //先更新图形界面的合靠父窗口，
            SetFloatingPanelOwner(true);
            DockState state = PanelDockManager.GetDockState(commandLine);
            // Only a bar that is anchored and currently on the floating frame is handed back to
            // the main frame.
            if (!IsAnchoredState(state) || !IsAnchoredOnFloatingFrame())
                return;

            AnchorContext anchorContext = MainFrameAnchorController.Instance.GetAnchorContext();
            if (null == anchorContext)
                return;

            // With the main window minimized, the bar is parked off-screen; otherwise the point
            // stored in the main-frame context is used.
            if (IsMainWindowIconic())
            {
                anchorContext.AnchorToPt = _invalidIntPoint;
            }

            var topRect = Util.GetDockRect();
            // The width follows the stored ratio of the dock rectangle; 0.8 of a 1500-wide
            // rectangle gives 1200. With an empty rectangle or a NaN ratio, the bar keeps its
            // current width.
            if (!topRect.IsEmpty && IsAnchorContextValid(anchorContext))
            {
                double width = anchorContext.WidthRatio * topRect.Width;
                CommandLineService.CmdLineBarControl
                              .Panel_OnSize(width, -1);
            }
            PanelDockManager.ChangeCommandLinePos(commandLine, MainFrameAnchorController.Instance, anchorContext);
        }
        /// <summary>
        /// 大于size时,采用top和left进行定位
        /// </summary>
        /// <param name="frameRectOfDip"></param>
        /// <param name="bTop"></param>
        /// <returns></returns>
        private Point GetTopLeftPos(System.Windows.Rect frameRectOfDip, bool bTop)
        {
            // Example in DIP: frame (100,50) 1000x600, bar 500x40, screens (0,0) 1920x1040,
            // bottom-anchored. minBottom is min(650,1040)=650 and the margin is max(250,100)=250,
            // so top is 650-40=610 and left is 350, and the clamps leave (350,610).
            var size = CommandLineService.CmdLineBarControl.GetPanelSize();

            Rect screenRect = ThisExpand.Pixel2DIP(GetScreenBounds());
            if (size.IsEmpty || screenRect.IsEmpty)
            {
                return _invalidIntPoint;
            }

            // The lower of the frame bottom and the screen bottom is used, so a frame reaching
            // past the screens still leaves the bar visible.
            var minBottom = GetMinValue(frameRectOfDip.Bottom,
                                        screenRect.Bottom);

            // The margin centres the bar, but it is never less than 10% of the frame width (half
            // of the remaining 20%).
            var minLeftFrameWidth = GetMaxValue((frameRectOfDip.Width - size.Width) / 2.0,
                                                _widthDipRatio * frameRectOfDip.Width / 2.0);

            var top = bTop ? frameRectOfDip.Top : minBottom - size.Height;
            var left = frameRectOfDip.Left + minLeftFrameWidth;
            Point retInDip = new Point(left, top);

            // The clamps keep the top on screen, keep at least a tenth of the bar's width inside
            // the screens' right edge, and keep the left edge from going past the screens' left
            // edge.
            retInDip.Y = GetMaxValue(screenRect.Top, retInDip.Y);
            retInDip.X = GetMinValue(retInDip.X, screenRect.Right - size.Width / 10);
            retInDip.X = GetMaxValue(screenRect.Left, retInDip.X);
            return retInDip;
        }

        #endregion

        #region IDockController Members

        /// <summary>
        /// 命令行移动时，判断其所拖入的位置
        /// 注意该方法的校验：只吸附在浮动窗口区域，不吸附在cad主框架窗口
        /// </summary>
        /// <param name="dragInfo"></param>
        /// <returns></returns>
        public DockContext OnMoving(DragingInfo dragInfo)
        {
            // Docking is offered only while the active document window floats; null means no
            // docking target.
            if (!InternalUtils.IsCurDocWindowFloating())
            {
                return null;
            }

            //获取windows客户区域，显示区域可能会导致客户区域计算出现偏差
            var frameRect = GetFloatFrameClientRect();
            var mainBounds = dragInfo.TargetBounds;
            // The dragged bounds must intersect the frame and lie within 25 units inside its top
            // or bottom edge.
            var anchoredDir = GetAnchorDirection(frameRect, mainBounds, 25);
            if (OrientationEnum.None == anchoredDir)
            {
                return null;
            }

            // Once a floating-frame edge is hit, the main-frame controller's stored context is
            // removed via DeleteContextInfo before the proposal is built.
            MainFrameAnchorController.Instance.DeleteContextInfo();
            var anchoredPoint = GetAnchoredPoint(dragInfo, anchoredDir, frameRect, mainBounds);
            return CreateAnchorContext(anchoredDir, anchoredPoint);
        }
        /// <summary>
        /// 得到鼠标拖拽目标区域被合靠的点，该点为控件区域左上角的点
        /// </summary>
        /// <param name="dragInfo"></param>
        /// <param name="anchoredDir"></param>
        /// <param name="frameRect"></param>
        /// <param name="boundsRect"></param>
        /// <returns></returns>
        private Point
        GetAnchoredPoint(DragingInfo dragInfo, OrientationEnum anchoredDir, Rect frameRect,
        Rect boundsRect)
        {
            // Keeps the dragged X and snaps Y to the frame, either to the top edge or to the
            // bottom minus the bar height. A frame bottom of 650 and a height of 40 give Y 610.
            Point anchoredPt = boundsRect.TopLeft;
            if (anchoredDir.HasFlag(OrientationEnum.EnFloatingDrawingTop))
            {
                anchoredPt.Y = frameRect.Top;
            }
            if (anchoredDir.HasFlag(OrientationEnum.EnFloatingDrawingBottom))
            {
                anchoredPt.Y = frameRect.Bottom - boundsRect.Height;
            }
            return anchoredPt;
        }
        private OrientationEnum GetAnchorDirection(Rect windowRect, Rect target,
        double tolerance)
        {
            // Bounds that do not overlap the frame at all get no orientation.
            if (!windowRect.IntersectsWith(target))
            {
                //对话框和区域不相交时，进行下一步判断
                return OrientationEnum.None;
            }

            // Each side is the inward distance from that frame edge to the target's edge; a
            // negative value means the target sticks out past the edge.
            var proximities = new Thickness(target.Left - windowRect.Left,
                                            target.Top - windowRect.Top,
                                            windowRect.Right - target.Right,
                                            windowRect.Bottom - target.Bottom);
            OrientationEnum anchorDirection = OrientationEnum.None;

            // Top is tested first, so a target within tolerance of both edges docks at the top.
            // Example: frame 0 to 600 tall, target Y 560 and height 30. Top 560 fails and Bottom
            // 10 passes, giving EnFloatingDrawingBottom.
            if (proximities.Top <= tolerance && proximities.Top >= 0)
            {
                anchorDirection |= OrientationEnum.EnFloatingDrawingTop;
            }
            else if ((proximities.Bottom <= tolerance) &&
                     (proximities.Bottom >= 0))
            {
                anchorDirection |= OrientationEnum.EnFloatingDrawingBottom;
            }

            return anchorDirection;
        }
        private FloatingWindowAnchorContext CreateAnchorContext(OrientationEnum direction,
        Point anchorPoint)
        {
            // Marks the proposal as an anchor with transparent display, not separate.
            return new FloatingWindowAnchorContext(direction)
            {
                AnchorToPt = anchorPoint,
                IsAnchor = true,
                IsSeparate = false,
                Display = EnumDockDisplay.Transparent
            };
        }
        private bool IsAnchorContextValid(FloatingWindowAnchorContext context)
        {
            // Valid only when non-null and naming an orientation. DockPanel gets null here when
            // the context is another DockContext type, because it uses an as cast.
            if ((null != context) && (OrientationEnum.None != context.Anchor))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 命令行在浮动窗口上的合靠操作
        /// 前提条件：命令行当前没有合靠任何窗口
        /// </summary>
        /// <param name="target"></param>
        /// <param name="dockContext"></param>
        /// <returns></returns>
        public bool DockPanel(object target, DockContext dockContext)
        {
            // Rejects a null target or context, and any call while the document window is not
            // floating.
            if (null == target || null == dockContext || !InternalUtils.IsCurDocWindowFloating())
            {
                return false;
            }

            FloatingPanel commandLineFloat = target as FloatingPanel;
            if (null == commandLineFloat)
            {
                return false;
            }

            FloatingWindowAnchorContext info =
                dockContext as FloatingWindowAnchorContext;
            if (IsAnchorContextValid(info))
            {
                // The EnTop flag of the proposed orientation chooses between the floating top and
                // bottom states.
                bool bAnchorTop = info.Anchor.HasFlag(OrientationEnum.EnTop);
                var state = bAnchorTop ?
                    DockState.AnchoredFloatingDrawingTop : DockState.AnchoredFloatingDrawingBottom;

                // With the floating window minimized, the state is recorded up front, before the
                // position is computed.
                if (IsFloatWindowIconic())
                {
                    PanelDockManager.SetDockState(commandLineFloat, state);
                }
                // If no position can be computed, the dock fails and _anchoredPanel is left
                // unchanged.
                Point pt = GetCmdLinePtByAnchorDirection(bAnchorTop);
                if (pt.Equals(_invalidDoublePoint))
                {
                    return false;
                }
                // The panel is recorded and its Closed and size handlers are attached before it is
                // positioned and given its state. Later checks in IsAnchoredOnFloatingFrame and
                // the size handlers then find it.
                _anchoredPanel = commandLineFloat;

                InitPanelEvent(true);
                _anchoredPanel.Top = pt.Y;
                _anchoredPanel.Left = pt.X;
                PanelDockManager.SetDockState(_anchoredPanel, state);

                //先保存好主窗口的上次合靠信息
                ResetMainFrameAnchorContext(bAnchorTop);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 命令行在浮动窗口上重新设置上次合靠的上下位置
        /// </summary>
        /// <param name="bAnchorTop"></param>
        private void ResetMainFrameAnchorContext(bool bAnchorTop)
        {
            // Fills in a default main-frame context only when none exists, so an earlier
            // main-window placement is kept through a stay on the floating frame.
            if (null == MainFrameAnchorController.Instance.GetAnchorContext())
            {
                MainFrameAnchorController.Instance.SetfaultAnchorContext(bAnchorTop);
            }
        }

        private void InitPanelEvent(bool bLoad)
        {
            if (null == _anchoredPanel)
            {
                return;
            }
            // Attaches or detaches the same three handlers. UndockPanel detaches them before
            // dropping the reference.
            if (bLoad)
            {
                _anchoredPanel.Closed += FloatingPanel_OnClosed;
                _anchoredPanel.SizeChanged += FloatingPanel_OnSizeChanged;
                _anchoredPanel.SizeChanging += AnchoredWindow_SizeChanging;
            }
            else
            {
                _anchoredPanel.Closed -= FloatingPanel_OnClosed;
                _anchoredPanel.SizeChanged -= FloatingPanel_OnSizeChanged;
                _anchoredPanel.SizeChanging -= AnchoredWindow_SizeChanging;
            }
        }

        public bool UndockPanel(object target)
        {
            if (null == target)
            {
                return false;
            }

            //其实卸载主要是卸载命令行的状态
            if (null != _anchoredPanel &&
                (_anchoredPanel == target || _anchoredPanel.Content == target))
            {
                InitPanelEvent(false);
                PanelDockManager.SetDockState(_anchoredPanel, DockState.None);
                _anchoredPanel = null;
                return true;
            }

            return false;
        }

        public void EndMove()
        {
            // Nothing to do here at the end of a move; HidePanel always reports success, and
            // Recover also does nothing.
            return;
        }

        public bool HidePanel() => true;

        public void Recover(bool state)
        {
            return;
        }

        /// <summary>
        /// 浮动窗口位置改变时，进行相关变化
        /// </summary>
        internal void OnFloatingWindowMove()
        {
            // Follows a moved floating window, but only for an anchored bar.
            CmdLineBarControl commandLineControl = CommandLineService.CmdLineBarControl;
            if (null == commandLineControl)
                return;

            DockState lastDockState = PanelDockManager.GetDockState(commandLineControl);
            if (!IsAnchoredState(lastDockState))
                return;

            // The width is cached only while the bar is not yet on the floating frame.
            if (!IsAnchoredOnFloatingFrame())
            {
                _cacheCmdLineWidth = commandLineControl.ActualWidth;
            }

            if (null != _anchoredPanel)
            {
                // With the frame minimized, the panel is parked at Int32.MinValue coordinates.
                // Otherwise it is re-anchored to the same edge, and it stays where it was if no
                // position can be computed.
                if (IsFloatWindowIconic())
                {
                    _anchoredPanel.Left = _invalidIntPoint.X;
                    _anchoredPanel.Top = _invalidIntPoint.Y;
                }
                else
                {
                    Point pt = GetCmdLinePtByAnchorDirection(IsTopAnchored(lastDockState));
                    if (!pt.Equals(_invalidDoublePoint))
                    {
                        _anchoredPanel.Left = pt.X;
                        _anchoredPanel.Top = pt.Y;
                    }
                }
            }
            else
            {
                // With no recorded panel yet, the code tries a full move onto the floating frame.
                MoveCmdLineInFloatingFrame();
            }
        }

        /// <summary>
        /// 激活文档框架又被隐藏时，可进行相关处理
        /// </summary>
        internal void OnFloatingWindowDocked() => MoveCmdBarToMainWindow();

        internal void OnFloatingWindowDestroy()
        {
            // Ownership returns to the main window when the floating window is destroyed.
            SetFloatingPanelOwner(true);
        }
        internal void OnMainWindowToFloat()
        {
            CmdLineBarControl commandLineControl = CommandLineService.CmdLineBarControl;
            // Moves an anchored bar from the main window to the document window that now floats.
            // This path checks only the Anchored flag, and the context it builds carries no anchor
            // point.
            if (null == commandLineControl ||
                !InternalUtils.IsCurDocWindowFloating())
                return;

            //switch (main->float) 
            SetFloatingPanelOwner(false);
            var state = PanelDockManager.GetDockState(commandLineControl);
            if (!state.HasFlag(DockState.Anchored))
            {
                return;
            }

            // The AnchoredTop flag chooses the top edge; every other anchored state goes to the
            // bottom.
            var info = new FloatingWindowAnchorContext(state.HasFlag(DockState.AnchoredTop)
                ? OrientationEnum.EnTop : OrientationEnum.EnBottom);
            info.IsSeparate = false;
            PanelDockManager.ChangeCommandLinePos(commandLineControl, Instance, info);
        }
        #endregion

        #region Events handlers
        /// <summary>
        /// 浮动命令行关闭后，清空记录。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FloatingPanel_OnClosed(object sender, EventArgs e) => this._anchoredPanel = null;

        private void AnchoredWindow_SizeChanging(object sender, SizeChangingEventArgs e)
        {
            // Reads e.Size, the size already converted to DIP, and re-centres the panel
            // horizontally in the frame. Frame left 100, width 1000 and a 600-wide size give Left
            // 300.
            var newSize = e.Size;
            if (null == _anchoredPanel ||
                !InternalUtils.IsCurDocWindowFloating() ||
                newSize.IsEmpty)
            {
                return;
            }

            var frameRect = GetFloatFrameClientRect();
            _anchoredPanel.Left = frameRect.Left + frameRect.Width / 2 - newSize.Width / 2;
        }
        /// <summary>
        /// 浮动命令行控件大小改变时，需要进行合靠信息的重新调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FloatingPanel_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newSize = e.NewSize;
            if (null == _anchoredPanel ||
                !InternalUtils.IsCurDocWindowFloating() ||
                newSize.IsEmpty)
            {
                return;
            }
            var newWidth = newSize.Width;
            var newHeight = newSize.Height;

            if (newWidth <= 0 || newHeight <= 0)
            {
                return;
            }

            var fRect = GetFloatFrameClientRect();
            // A resize counts as made by the user only while the panel holds mouse capture and the
            // left button is down; only then is the width ratio reset and the new width cached.
            bool bUserChanged = _anchoredPanel.IsMouseCaptureWithin
                                && (Control.MouseButtons == MouseButtons.Left);

            if (bUserChanged)
            {
                //AutoCAD中鼠标拖动左侧中间的控点来调整命令行窗口，将百分比设置为默认值。
                MainFrameAnchorController.Instance.SetDefaultWidthRatio();
                _cacheCmdLineWidth = newWidth;
            }
            // Only a height change on a bottom-anchored panel moves it, keeping its bottom on the
            // lower of the frame and screen bottoms. With bottom 650 and height going from 40 to
            // 80, Top becomes 570.
            bool bSizeYChanged = !newHeight.Equals(e.PreviousSize.Height);
            if (IsBottomAnchored(PanelDockManager.GetDockState(_anchoredPanel)) &&
                bSizeYChanged)
            {
                var bottom = fRect.Bottom;
                var screenRect = ThisExpand.Pixel2DIP(GetScreenBounds());
                if (!screenRect.IsEmpty)
                {
                    bottom = GetMinValue(screenRect.Bottom, bottom);
                }
                _anchoredPanel.Top = bottom - newHeight;
            }
        }

        #endregion

        /// <summary>
        /// 判断控件所在的显示器的区域值
        /// </summary>
        /// <param name="rectArea"></param>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        private void getValidRectangle(System.Drawing.Rectangle rectArea, ref double left, ref double top, ref double right, ref double bottom)
        {
            // Pushes the running bounds outward to include rectArea; the values are WinForms pixel
            // coordinates.
            if (rectArea.Top < top)
            {
                top = rectArea.Top;
            }

            if (rectArea.Left < left)
            {
                left = rectArea.Left;
            }

            if (rectArea.Bottom > bottom)
            {
                bottom = rectArea.Bottom;
            }

            if (rectArea.Right > right)
            {
                right = rectArea.Right;
            }
        }
        /// <summary>
        /// 判断矩形区域是否为空
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <returns></returns>
        private bool IsRectEmpty(double left, double top, double right, double bottom)
        {
            // Any side still at its starting sentinel means no screen was added.
            if (left.Equals(Double.MaxValue) ||
                right.Equals(Double.MinValue) ||
                bottom.Equals(Double.MinValue) ||
                top.Equals(Double.MaxValue))
            {
                return true;
            }
            return false;
        }
        private System.Windows.Rect GetScreenBounds()
        {
            // Starts at MaxValue and MinValue so the first working area sets every side. Areas
            // (0,0,1920,1040) and (1920,0,1280,984) give (0,0,3200,1040). Taskbar space is left
            // out because WorkingArea is used.
            double left = Double.MaxValue;
            double top = Double.MaxValue;
            double right = Double.MinValue;
            double bottom = Double.MinValue;

            var screenCollection = Screen.AllScreens;
            for (int i = 0; i < screenCollection.Length; ++i)
            {
                getValidRectangle(screenCollection[i].WorkingArea, ref left, ref top, ref right, ref bottom);
            }

            if (IsRectEmpty(left, top, right, bottom))
            {
                return System.Windows.Rect.Empty;
            }

            return new System.Windows.Rect(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// Thin wrappers over Math.Min and Math.Max, used for the clamping above.
        /// </summary>
        private double GetMinValue(double valOne, double valTwo) => Math.Min(valOne, valTwo);
        private double GetMaxValue(double valOne, double valTwo) => Math.Max(valOne, valTwo);
    }
}
