/*
 * Holds a control and up to four TabbedDialogAction callbacks (OK, Cancel, Help, Apply), all fixed
 * at construction. Shorter constructors chain to a five-argument form and pass null for each
 * callback left out, so the fields are set in one place per control type.
 */
using System.Windows.Forms;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class TabbedDialogExtension
    {
        /// <summary>
        /// Typed as object so that both the Control and the object constructor families can store
        /// their argument here.
        /// </summary>
        object m_control;
        TabbedDialogAction m_onOk;
        TabbedDialogAction m_onCancel;
        TabbedDialogAction m_onHelp;
        TabbedDialogAction m_onApply;

        /// <summary>
        /// A Control argument binds to this family rather than the object one, because Control is
        /// the more specific parameter type.
        /// </summary>
        public TabbedDialogExtension(Control control, TabbedDialogAction onOK)
            : this(control, onOK, null, null, null)
        {
        }
        public TabbedDialogExtension(Control control, TabbedDialogAction onOK, TabbedDialogAction onCancel)
            : this(control, onOK, onCancel, null, null)
        {
        }
        public TabbedDialogExtension(Control control, TabbedDialogAction onOK, TabbedDialogAction onCancel, TabbedDialogAction onHelp)
            : this(control, onOK, onCancel, onHelp, null)
        {
        }
        /// <summary>
        /// Arguments are stored as given, without checks, so any callback may be null, onOK
        /// included.
        /// </summary>
        public TabbedDialogExtension(Control control, TabbedDialogAction onOK, TabbedDialogAction onCancel, TabbedDialogAction onHelp, TabbedDialogAction onApply)
        {
            m_control = control;
            m_onOk = onOK;
            m_onCancel = onCancel;
            m_onHelp = onHelp;
            m_onApply = onApply;
        }
        public TabbedDialogExtension(object control, TabbedDialogAction onOK)
            : this(control, onOK, null, null, null)
        {
        }
        public TabbedDialogExtension(object control, TabbedDialogAction onOK, TabbedDialogAction onCancel)
            : this(control, onOK, onCancel, null, null)
        {
        }
        public TabbedDialogExtension(object control, TabbedDialogAction onOK, TabbedDialogAction onCancel, TabbedDialogAction onHelp)
            : this(control, onOK, onCancel, onHelp, null)
        {
        }
        /// <summary>
        /// For example, new TabbedDialogExtension(someObject, ok, null) arrives here with onHelp
        /// and onApply both null.
        /// </summary>
        public TabbedDialogExtension(object control, TabbedDialogAction onOK, TabbedDialogAction onCancel, TabbedDialogAction onHelp, TabbedDialogAction onApply)
        {
            m_control = control;
            m_onOk = onOK;
            m_onCancel = onCancel;
            m_onHelp = onHelp;
            m_onApply = onApply;
        }
    }
}
