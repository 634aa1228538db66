using System;

namespace Solvania.Renvevel.Internal
{
    /// <summary>
    /// The host's state that the command line and the ribbon ask for: the current document window,
    /// the constraints module, and the command line's macro queue.
    /// </summary>
    internal static class InternalUtils
    {
        public static bool IsCurDocWindowFloating() => Module1.gcedIsCurDocWindowFloating();

        public static IntPtr GetCurDocWindowHandle() => Module1.gcedGetCurDocWindow();

        /// <summary>The current document window's area in pixels; empty when there is none.</summary>
        public static unsafe System.Windows.Rect GetCurDocWindowClientRect()
        {
            IntPtr hWnd = GetCurDocWindowHandle();
            if (hWnd == IntPtr.Zero)
                return System.Windows.Rect.Empty;
            int* rect = stackalloc int[4];
            HWNDWrapper.GetWindowRect((HWND__*)hWnd.ToPointer(), rect);
            return new System.Windows.Rect(rect[0], rect[1], rect[2] - rect[0], rect[3] - rect[1]);
        }

        public static bool IsConstrainsLoaded() => Module1.gcedIsConstraintsLoaded();

        /// <summary>Sends a macro to the host's command line.</summary>
        public static void Do_Cmd(string macro, bool echo, bool activate, bool wrapUp, bool async, bool cancel)
        {
            Runtime.Interop.CheckAds(Module1.gcedDoCmd(macro, echo, activate, wrapUp, async, cancel));
        }
    }
}
