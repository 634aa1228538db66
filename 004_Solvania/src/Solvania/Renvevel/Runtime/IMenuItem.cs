/*
 * A menu entry with text, icon, checked, visible and enabled state and a Click event; its Items
 * holds child entries, so entries nest into a tree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Solvania.Renvevel.Runtime {
    public interface IMenuItem
    {
        void OnClicked(EventArgs eventArgs);
        IEnumerable<IMenuItem> Items { get; }
        Icon Icon { get; set; }
        /// <summary>
        /// Each bool accessor is marshaled as a one-byte value (U1) rather than the default
        /// four-byte BOOL.
        /// </summary>
        bool Checked { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        bool Visible { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        bool Enabled { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        string Text { get; set; }
        event EventHandler Click;
    }
}
