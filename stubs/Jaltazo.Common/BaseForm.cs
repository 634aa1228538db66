// Stands in for Jaltazo.Common.GUI.WinForms.BaseForm and its PerformSafely extension (the maker's
// common library, not here).
using System;
using System.Windows.Forms;

namespace Jaltazo.Common.GUI.WinForms
{
    public class BaseForm : Form
    {
        // Escape in any of the form's controls closes the form.
        protected void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }

    public static class ControlExtensions
    {
        // Runs the action on the control's own thread.
        public static void PerformSafely(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
