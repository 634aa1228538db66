using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows
{
  /// <summary>
  /// A window of the host, reached through its native window handle: the base of the palette sets and
  /// the document windows.
  /// </summary>
  public class Window : DisposableWrapper, System.Windows.Forms.IWin32Window
  {
    protected Window()
    {
    }

    protected Window(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wraps an existing window; the wrapper never destroys it.
    /// </summary>
    public static Window FromHandle(IntPtr handle)
    {
      return handle == IntPtr.Zero ? null : new Window(handle, false);
    }

    /// <summary>
    /// Pixels per device-independent unit (1/96 inch) of the window's display, in x and y.
    /// </summary>
    public static System.Windows.Vector GetDeviceIndependentScale(IntPtr hwnd)
    {
      using (var graphics = System.Drawing.Graphics.FromHwnd(hwnd))
        return new System.Windows.Vector(graphics.DpiX / 96.0, graphics.DpiY / 96.0);
    }

    public enum State
    {
      Normal,
      Minimized,
      Maximized,
      Hidden
    }

    /// <summary>
    /// Hidden while the window is not shown, else minimized, maximized or normal.
    /// </summary>
    public unsafe State WindowState
    {
      get
      {
        var hwnd = (HWND__*)Handle.ToPointer();
        if (HWNDWrapper.IsWindowVisible(hwnd) == 0)
          return State.Hidden;
        if (HWNDWrapper.IsIconic(hwnd) != 0)
          return State.Minimized;
        return HWNDWrapper.IsZoomed(hwnd) != 0 ? State.Maximized : State.Normal;
      }
    }

    public IntPtr Handle
    {
      get { return GetWndPtr(); }
    }

    protected virtual IntPtr GetWndPtr()
    {
      return UnmanagedObject;
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.delete(UnmanagedObject.ToPointer());
    }

    public unsafe System.Drawing.Point Location
    {
      get
      {
        int* rect = stackalloc int[4];
        HWNDWrapper.GetWindowRect((HWND__*)Handle.ToPointer(), rect);
        return new System.Drawing.Point(rect[0], rect[1]);
      }
      set
      {
        // 0x15: SWP_NOSIZE | SWP_NOZORDER | SWP_NOACTIVATE.
        HWNDWrapper.SetWindowPos((HWND__*)Handle.ToPointer(), null, value.X, value.Y, 0, 0, 0x15);
      }
    }

    public virtual unsafe bool Visible
    {
      get { return HWNDWrapper.IsWindowVisible((HWND__*)Handle.ToPointer()) != 0; }
      set { HWNDWrapper.ShowWindow((HWND__*)Handle.ToPointer(), value ? 5 : 0); }
    }

    /// <summary>
    /// The window's size in device-independent units, at the desktop's scale as Application's
    /// conversions use.
    /// </summary>
    public unsafe System.Windows.Size DeviceIndependentSize
    {
      get
      {
        int* rect = stackalloc int[4];
        HWNDWrapper.GetWindowRect((HWND__*)Handle.ToPointer(), rect);
        var scale = GetDeviceIndependentScale(IntPtr.Zero);
        return new System.Windows.Size((rect[2] - rect[0]) / scale.X, (rect[3] - rect[1]) / scale.Y);
      }
      set
      {
        var scale = GetDeviceIndependentScale(IntPtr.Zero);
        // 0x16: SWP_NOMOVE | SWP_NOZORDER | SWP_NOACTIVATE.
        HWNDWrapper.SetWindowPos((HWND__*)Handle.ToPointer(), null, 0, 0,
          (int)Math.Round(value.Width * scale.X), (int)Math.Round(value.Height * scale.Y), 0x16);
      }
    }
  }
}
