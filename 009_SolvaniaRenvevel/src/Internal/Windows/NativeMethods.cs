namespace Solvania.Renvevel.Internal.Windows
{
    /// <summary>The window calls of the command line's docking.</summary>
    internal static class NativeMethods
    {
        public static unsafe bool IsIconic(System.IntPtr hWnd) => HWNDWrapper.IsIconic((HWND__*)hWnd.ToPointer()) != 0;
    }
}
