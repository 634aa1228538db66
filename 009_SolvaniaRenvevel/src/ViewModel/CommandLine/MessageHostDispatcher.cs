/*
 * Republishes a raw Win32 window message as the static Win32Message event. It packs the handle,
 * message id and parameters into an MSG and passes it and the handled flag by reference, so
 * subscribers can mark the message handled.
 */
namespace Solvania.Renvevel.ViewModel.CommandLine
{
    using System;
    using System.Windows.Interop;

    internal static class MessageHostDispatcher
    {
        public static void RaiseWin32Message(IntPtr hWnd,
            Int32 message,
            IntPtr wParam,
            IntPtr lParam,
            ref Boolean handled)
        {
        #pragma warning disable 0618

            var msg = new MSG();
            msg.hwnd = hWnd;
            msg.message = message;
            msg.wParam = wParam;
            msg.lParam = lParam;

            // With no subscribers, handled stays as the caller passed it.
            if (null != Win32Message)
            {
                Win32Message(ref msg, ref handled);
            }

        #pragma warning restore 0618
        }

        public static event MessageHostEventHandler Win32Message;
    }
}
