/*
 * Turns a press on a UI element into a drag session that holds mouse capture, and reports the
 * start, each move and the end as events whose sender is the element. StartDrag captures the mouse
 * and only then hooks MouseMove, MouseLeftButtonUp and LostMouseCapture. Releasing the left button
 * drops capture, and the LostMouseCapture that follows is what ends the session. Capture lost for
 * any other reason ends it the same way.
 */
namespace Solvania.Renvevel.ViewModel.CommandLine
{
    using System;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// 鼠标拦截拖拽
    /// 拖拽开始后，将捕获鼠标。
    /// </summary>
    internal class DragSupport
    {
        #region Constructors

        public DragSupport(UIElement target) => this._dragElement = target;
        #endregion

        #region Events

        public event EventHandler OnStartDrag;
        public event EventHandler OnDragChanged;
        public event EventHandler OnFinishDrag;
        #endregion

        #region Methods

        /// <summary>
        /// Returns false and raises nothing when there is no element or capture fails. OnStartDrag
        /// fires before the move and release handlers are attached, so no OnDragChanged can come
        /// before it.
        /// </summary>
        public bool StartDrag()
        {
            if (null == this._dragElement)
            {
                return false;
            }

            if (!this._dragElement.CaptureMouse())
            {
                return false;
            }

            if (null != this.OnStartDrag)
            {
                this.OnStartDrag(this._dragElement,
                    EventArgs.Empty);
            }

            this._dragElement.MouseLeftButtonUp += this.DragElement_MouseLeftButtonUp;
            this._dragElement.MouseMove += this.DragElement_MouseMove;
            this._dragElement.LostMouseCapture += this.DragElement_LostMouseCapture;
            return true;
        }

        /// <summary>
        /// Detaches the three handlers before raising OnFinishDrag, so a later StartDrag does not
        /// stack duplicate subscriptions.
        /// </summary>
        private void FinishDrag()
        {
            if (null == this._dragElement)
            {
                return;
            }

            this._dragElement.MouseLeftButtonUp -= this.DragElement_MouseLeftButtonUp;
            this._dragElement.MouseMove -= this.DragElement_MouseMove;
            this._dragElement.LostMouseCapture -= this.DragElement_LostMouseCapture;

            if (null != this.OnFinishDrag)
            {
                this.OnFinishDrag(this._dragElement,
                    EventArgs.Empty);
            }
        }

        #endregion

        #region Events handlers

        private void DragElement_MouseMove(object sender, MouseEventArgs e)
        {
            if (null == this._dragElement)
            {
                return;
            }

            if (null == this.OnDragChanged)
            {
                return;
            }

            this.OnDragChanged(this._dragElement, EventArgs.Empty);
        }

        private void DragElement_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == this._dragElement)
            {
                return;
            }

            // Does not call FinishDrag itself; releasing capture raises LostMouseCapture, and that
            // handler calls it.
            this._dragElement.ReleaseMouseCapture();
        }

        private void DragElement_LostMouseCapture(object sender, MouseEventArgs e) => this.FinishDrag();
        #endregion

        #region Fields

        private readonly UIElement _dragElement;
        #endregion
    }
}
