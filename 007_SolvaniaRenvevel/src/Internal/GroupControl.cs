using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Solvania.Renvevel.Internal.Windows;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
    #region Class implementation
    /// <summary>
    /// Class for implementing a specialized control  to be used
    /// by some of the documented AutoCAD UI controls and other
    /// end-user defined controls
    /// </summary>
    [Wrapper("AdUiGroupCtrl")]
    public class GroupControl : Control
    {
        /// <summary>
        /// The Dispose(true) path calls this. It throws, which is why Dispose wraps the call in
        /// try/finally.
        /// </summary>
        private void ReleaseManaged()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// The finalizer path, Dispose(false), calls this. It throws like ReleaseManaged.
        /// </summary>
        private void ReleaseUnmanaged()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Constructor for the GroupControl class
        /// </summary>
        public GroupControl()
        {
            // Throws NotApplicable, so no GroupControl is ever constructed. The members below can
            // only be reached through a derived type.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Add a GroupControlHeaderButton to the GroupControl
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddTitleButton(GroupControlHeaderButton button)
        {
            // The button is not checked for null or for already belonging to a group. The call
            // always throws.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Take a GroupControlHeader button that belongs
        /// to this GroupControl and move it from the list 
        /// of buttons displayed in the GroupControlHeader
        /// for this GroupControl
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RemoveBitmap(GroupControlHeaderButton button)
        {
            // Despite the name, this takes the header button, not a bitmap. It throws before any
            // lookup.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Set the state of this group (active/inactive)
        /// </summary>
        /// <param name="bActive"></param>
        public void SetActive([MarshalAs(UnmanagedType.U1)] bool bActive)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// resets the group control height
        /// </summary>
        public void SetHeight()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        /// <summary>
        /// Add the specified style to the NcButton style parameter
        /// </summary>
        /// <param name="styleAdd"></param>
        public void AddStyle(GroupControlStyles styleAdd)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Remove the parameter sent from the NcButton Style parameter
        /// </summary>
        /// <param name="styleRemove"></param>
        public void RemoveStyle(GroupControlStyles styleRemove)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Throws instead of delegating to base.ScaleControl, so DPI or font scaling of this
        /// control fails.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        /// <summary>
        /// Both handle lifecycle overrides throw without calling the base, so the handle events are
        /// not raised from here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// allows an event handler call for updating the titlebar
        /// </summary>
        protected virtual void OnUpdateTitleBar()
        {
            // Virtual so derived controls can override it. The base version throws, so an override
            // must not call base.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }


        /// <summary>
        /// Reading CreateParams throws. Window creation for this control therefore cannot complete.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }
        #region Public properties
        /// <summary>
        /// Specifies whether the titlebars use a dialog custom theme (as in SdsMedal.dll)
        /// </summary>
        public bool UseDialogTheme
        {
            // The bool accessors below use U1 marshalling so native code sees a one-byte bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }

        /// <summary>
        /// Expose member to allow setting/retrieval of Title property
        /// </summary>
        public string Title
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }

        /// <summary>
        /// Expose member to aalow setting/retrieval of RestoredHeight property
        /// </summary>
        public int RestoredHeight
        {
            // Both accessors throw. No height is stored or range-checked.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }

        /// <summary>
        /// Expose member to allow setting/retrieval of Minimized property
        /// </summary>
        public bool Minimized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }

        /// <summary>
        /// Expose member to allow setting/retrieval of Hidden property
        /// </summary>
        public bool Hidden
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }

        /// <summary>
        /// Expose member to allow setting/retrieval of
        /// the HeaderHeight property. If HeaderHeight 
        /// is set while the control is visible the 
        /// control will resize itself according to the
        /// new HeaderHeight value
        /// </summary>
        public int HeaderHeight
        {
            // Setting this throws, so the resize described in the summary does not happen.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }
        #endregion


        #region Public events
        public event FocusChangedEventHandler FocusChanged
        {
            add
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            remove
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }
        /// <summary>
        /// Hides Control.Resize with a GroupControlEventHandler event. Subscribing through a
        /// Control reference reaches the base event, not this one.
        /// </summary>
        public event GroupControlEventHandler Resize
        {
            add
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            remove
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }
        public event HiddenChangedEventHandler HiddenChanged
        {
            add
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            remove
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Overridden IDispose function
        /// </summary>
        /// <param name="disposing"></param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // ReleaseManaged or ReleaseUnmanaged always throws. The finally block still runs
            // base.Dispose with the same flag before the exception propagates.
            try
            {
                if (disposing)
                {
                    ReleaseManaged();
                }
                else
                {
                    ReleaseUnmanaged();
                }
            }
            finally
            {
                // The disposing flag passes through unchanged, so the base class releases the same
                // resources this override was asked to release.
                if (disposing)
                {
                    base.Dispose(true);
                }
                else
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion

        #region Private data members and methods
        #endregion
    }
    #endregion

}
