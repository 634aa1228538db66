// Stand-in for the Windows user32 calls that the layer makes on window handles (IsWindow,
// SetWindowLongPtrW, GetWindowRect, SetWindowPos, IsWindowVisible, ShowWindow, IsIconic, IsZoomed). A handle of a WinForms
// window (Mono's own windows here) is acted on through that window; the handle of a native window that
// has no managed control (a palette set of the engine stand-in) keeps its place, size and visibility
// in EngineState, and a palette set's window tells its set when they change.
using System.Windows.Forms;

internal static unsafe class HWNDWrapper
{
    private static Control ControlOf(HWND__* hwnd) => hwnd == null ? null : Control.FromHandle((System.IntPtr)hwnd);

    internal static int IsWindow(HWND__* hwnd) => ControlOf(hwnd) != null ? 1 : 0;

    /// Index -8 (GWLP_HWNDPARENT) makes the second window the owner of the first; returns the old owner.
    internal static long SetWindowLongPtrW(HWND__* hwnd, int index, HWND__* value)
    {
        var form = ControlOf(hwnd) as Form;
        if (index != -8 || form == null)
            return 0;
        long old = form.Owner == null ? 0 : (long)form.Owner.Handle;
        form.Owner = ControlOf(value) as Form;
        return old;
    }

    /// Left, top, right, bottom in pixels.
    internal static int GetWindowRect(HWND__* hwnd, int* rect)
    {
        Control control = ControlOf(hwnd);
        System.Drawing.Rectangle bounds = control != null ? control.Bounds : EngineState.Get(hwnd, "bounds", System.Drawing.Rectangle.Empty);
        rect[0] = bounds.Left;
        rect[1] = bounds.Top;
        rect[2] = bounds.Right;
        rect[3] = bounds.Bottom;
        return 1;
    }

    /// Flags: 1 keeps the size, 2 keeps the place.
    internal static int SetWindowPos(HWND__* hwnd, HWND__* insertAfter, int x, int y, int cx, int cy, uint flags)
    {
        Control control = ControlOf(hwnd);
        System.Drawing.Rectangle was = control != null ? control.Bounds : EngineState.Get(hwnd, "bounds", System.Drawing.Rectangle.Empty);
        System.Drawing.Rectangle bounds = was;
        if ((flags & 2) == 0)
            bounds.Location = new System.Drawing.Point(x, y);
        if ((flags & 1) == 0)
            bounds.Size = new System.Drawing.Size(cx, cy);
        if (control != null)
            control.Bounds = bounds;
        else
        {
            EngineState.Set(hwnd, "bounds", bounds);
            Module1.GcMgPaletteSetMovedOrSized((GcMgPaletteSet*)hwnd, was, bounds);
        }
        return 1;
    }

    internal static int IsWindowVisible(HWND__* hwnd)
    {
        Control control = ControlOf(hwnd);
        return (control != null ? control.Visible : EngineState.Get(hwnd, "visible", false)) ? 1 : 0;
    }

    /// Command 0 hides the window, any other shows it; returns whether it was visible before.
    internal static int ShowWindow(HWND__* hwnd, int command)
    {
        int was = IsWindowVisible(hwnd);
        Control control = ControlOf(hwnd);
        if (control != null)
            control.Visible = command != 0;
        else
        {
            EngineState.Set(hwnd, "visible", command != 0);
            Module1.GcMgPaletteSetShown((GcMgPaletteSet*)hwnd, was != 0, command != 0);
        }
        return was;
    }

    /// Whether a WinForms window is minimized; a native window is never minimized here.
    internal static int IsIconic(HWND__* hwnd) => (ControlOf(hwnd) as Form)?.WindowState == FormWindowState.Minimized ? 1 : 0;

    internal static int IsZoomed(HWND__* hwnd) => (ControlOf(hwnd) as Form)?.WindowState == FormWindowState.Maximized ? 1 : 0;
}
