/*
 * Wraps a native IPEDimState object through DisposableWrapper. GetImpObj reinterprets the
 * inherited UnmanagedObject handle as an IPEDimState pointer and is the only member that returns
 * instead of throwing. DeleteUnmanagedObject, Clone and the Dimension, EnclosedWithParentheses,
 * EverythingUnderlined, AlternateFound and PrimaryFound properties each throw
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotApplicable.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Internal
{
    #region Class Implementation
    /// <summary>
    /// The Wrapper attribute tags the class with the native name IPEDimState. Because the class is
    /// sealed, its pointer cast and release override cannot be replaced by a subclass.
    /// </summary>
    [Wrapper("IPEDimState")]
    public sealed class IPEDimensionStateWrapper : DisposableWrapper, ICloneable
    {
        #region Methods
        // Called internally to get pointer to implementation object
        internal unsafe IPEDimState* GetImpObj()
        {
            // The cast is unchecked. A zero handle yields a null IPEDimState pointer, so an
            // internal caller must test it before dereferencing.
            return (IPEDimState*)UnmanagedObject.ToPointer();
        }

        // Implementation required by DisposableWrapper class
        protected sealed override void DeleteUnmanagedObject()
        {
            // This overrides DisposableWrapper's release member. It throws NotApplicable instead
            // of deleting the native dimension state.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// The return type is object, as ICloneable requires, but no copy is made because the call
        /// throws.
        /// </summary>
        public object Clone()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Dimension is the DatabaseServices type imported above. The getter returns no dimension
        /// and the setter stores none, because both throw.
        /// </summary>
        public Dimension Dimension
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
        /// EnclosedWithParentheses and the three bool properties after it marshal their getter
        /// returns and setter parameters as single bytes (U1). Each of these accessors throws
        /// NotApplicable.
        /// </summary>
        public bool EnclosedWithParentheses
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

        public bool EverythingUnderlined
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
        /// AlternateFound and PrimaryFound are separate flags. Setting one does not change the
        /// other, and both throw.
        /// </summary>
        public bool AlternateFound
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

        public bool PrimaryFound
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

        #endregion
    }
    #endregion
}
