using System;
using System.Drawing;
using Solvania.Renvevel.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Solvania.Renvevel.Internal
{
    #region Class implementation
    /// <summary>
    /// This class is used to create a button that can be 
    /// hosted in a GroupControl
    /// </summary>
    public partial class GroupControlHeaderButton : System.IDisposable
    {
        #region Object creation

        /// <summary>
        /// Default construction of a new GroupControlHeaderButton
        /// </summary>
        public GroupControlHeaderButton()
        {
            // Both constructors throw, so neither the bitmap nor the tooltip is taken or owned.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Constructs a new GroupControlHeaderButton
        /// and populates the Bitmap and ToolTip info
        /// for it
        /// </summary>
        public GroupControlHeaderButton(Bitmap bmp, string tooltip)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Only Dispose(bool) calls this, on the finalizer path.
        /// </summary>
        private void ReleaseUnmanaged()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        #endregion Object creation
        #region Overrides
        /// <summary>
        /// The attribute lets corrupted-state exceptions reach this method. No handler here catches
        /// them.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // ReleaseManaged is declared in another part of this partial class.
                ReleaseManaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }

        public void Dispose()
        {
            // If Dispose(true) throws, SuppressFinalize is skipped and the finalizer path may
            // still run later.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion Overrides
        #region Public properties
        /// <summary>
        /// Returns the parent GroupControl object
        /// that this NcButton is attached to.
        /// </summary>
        public GroupControl Parent
        {
            // This property is read-only. Ownership by a group cannot be changed through it.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }

        /// <summary>
        /// Returns the enabled state of the HeaderButton
        /// </summary>

        public bool Enabled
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
        /// Implements a helper property for retrieving and
        /// setting the ToolTip opf the internal NcButton
        /// for this class
        /// </summary>
        public string ToolTip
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
        /// Implements a helper property for changing the
        /// bitmap on the NcButton
        /// </summary>

        public Bitmap Bitmap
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
        #endregion

        #region Public events
        /// <summary>
        /// Adding or removing a handler throws, so no click can be observed.
        /// </summary>
        public event EventHandler Click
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
    }
    #endregion
}
