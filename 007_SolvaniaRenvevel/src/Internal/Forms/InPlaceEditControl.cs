/*
 * Declares a TextBox subclass that also implements IMessageFilter, with a constructor taking an
 * IInPlaceEditUpdater, overrides for key, text, focus and visibility handling, a message
 * pre-filter, BeginEdit and StopEdit calls, and an OriginalText property. Every one of these
 * members, the constructor included, throws Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotApplicable. Since the only constructor throws, no instance of this class or of
 * any subclass can be created, and no edit state is ever kept.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;
using System.Windows.Forms;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Internal.Forms
{
    /// <summary>
    /// Create a control that can be used for In-Place editing
    /// </summary>
    public class InPlaceEditControl : TextBox, IMessageFilter
    {
        /// <summary>
        /// Constructor for the class
        /// </summary>
        public InPlaceEditControl(IInPlaceEditUpdater updater)
        {
            // The updater argument is never read or stored. Only the TextBox base constructor runs
            // before this throw.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// The base OnVisibleChanged is not called, so the VisibleChanged event is not raised
        /// through this override.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Intercepts window messages
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool PreFilterMessage(ref Message m)
        {
            // U1 marshalling makes the returned bool a single byte across an unmanaged boundary,
            // but the body throws instead of returning true or false.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// None of the three key overrides calls the TextBox base handler, so KeyUp, KeyPress and
        /// KeyDown are not raised through them.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        /// <summary>
        /// The base OnTextChanged is skipped, so TextChanged subscribers are not reached from here.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// The base OnLostFocus is not called, so LostFocus is not raised through this override.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Begin editing inplace edit control
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="text"></param>
        public void BeginEdit(Rectangle rect, string text)
        {
            // rect and text are not used before the throw.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Stop editing inplace edit control
        /// </summary>
        /// <param name="bUpdate"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool StopEdit([MarshalAs(UnmanagedType.U1)] bool bUpdate)
        {
            // bUpdate is marshalled as a one-byte bool. Whatever its value, the call throws.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Set and get original text
        /// </summary>
        public string OriginalText
        {
            // There is no backing field, so a value assigned here is never kept.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
            }
        }
    } // class
}
