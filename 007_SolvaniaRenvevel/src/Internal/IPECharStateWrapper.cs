/*
 * Wraps a native IPECharState object through DisposableWrapper. GetImpObj casts the inherited
 * UnmanagedObject handle to an IPECharState pointer, and DeleteUnmanagedObject overrides the
 * DisposableWrapper release member. The class also offers Clone and character format properties:
 * color, font name, language, tracking, width scale, oblique angle, height, TrueType, overline,
 * underline, italic, bold, flow alignment and flags. GetImpObj is the only member that returns
 * instead of throwing. Every other member throws Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotApplicable.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
    #region Class Implementation
    /// <summary>
    /// The Wrapper attribute tags the class with the native type name IPECharState. Because the
    /// class is sealed, no subclass can replace its pointer or release logic.
    /// </summary>
    [Wrapper("IPECharState")]
    public sealed class IPECharStateWrapper : DisposableWrapper, ICloneable
    {
        #region Methods
        // Called internally to get pointer to implementation object
        internal unsafe IPECharState* GetImpObj()
        {
            // The cast does no check. If UnmanagedObject is IntPtr.Zero, the result is a null
            // pointer, so a caller must test it before dereferencing. Being internal and unsafe,
            // it can be called only from this assembly in an unsafe context.
            return (IPECharState*)UnmanagedObject.ToPointer();
        }

        // Implementation required by DisposableWrapper class
        protected sealed override void DeleteUnmanagedObject()
        {
            // This is a sealed override of the DisposableWrapper member. Instead of freeing the
            // native object it throws NotApplicable, so any caller that reaches it gets that
            // exception.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Clone returns object, as ICloneable requires, so a caller must cast the result. Here the
        /// call throws before any copy is made.
        /// </summary>
        public object Clone()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Color here is the Solvania.Renvevel.Colors type from the using directives, not
        /// System.Drawing.Color, because System.Drawing is not imported in this file.
        /// </summary>
        public Color Color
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
        /// A null or empty font name is handled no differently from any other value, since the
        /// setter throws before using it.
        /// </summary>
        public string FontName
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
        /// Language is a bare int, and no value is mapped or range-checked before the accessors
        /// throw.
        /// </summary>
        public int Language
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
        /// TrackingFactor and the double properties after it (WidthScale, ObliqueAngle and Height)
        /// accept any double, including zero, negatives and NaN. No check runs before the accessor
        /// throws.
        /// </summary>
        public double TrackingFactor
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
        /// Width scale is kept separate from Height. Changing one is not tied to the other, and
        /// both throw.
        /// </summary>
        public double WidthScale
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
        /// The angle's unit is not fixed by anything here, and the accessors throw before any value
        /// is used.
        /// </summary>
        public double ObliqueAngle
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
        /// Height takes a double with no lower bound enforced. Setting 0 or -1.5 throws the same
        /// NotApplicable exception as 2.5.
        /// </summary>
        public double Height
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
        /// Each bool property from here on marshals as one byte (U1), both for the getter's return
        /// value and the setter's parameter. Every one of these accessors throws.
        /// </summary>
        public bool TrueType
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
        /// Overline, Underline, Italic and Bold are independent flags with no rule linking them.
        /// Setting one does not clear another.
        /// </summary>
        public bool Overline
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

        public bool Underline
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

        public bool Italic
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

        public bool Bold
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
        /// FlowAlign takes an IPECharFlowType value. Getting or setting it throws NotApplicable
        /// like the other properties.
        /// </summary>
        public IPECharFlowType FlowAlign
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
        /// Flags is typed IPECharFlags, and no combination of values is checked before the
        /// accessors throw.
        /// </summary>
        public IPECharFlags Flags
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
    }
    #endregion
}
