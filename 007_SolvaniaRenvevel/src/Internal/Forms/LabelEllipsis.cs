/*
 * Declares a Label subclass whose constructor and OnPaint override both throw
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotApplicable, so it cannot be instantiated
 * and paints nothing.
 */
using System;
using System.Windows.Forms;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Internal.Forms
{
    public class LabelEllipsis : Label
    {
        public LabelEllipsis()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
    }// class
}
