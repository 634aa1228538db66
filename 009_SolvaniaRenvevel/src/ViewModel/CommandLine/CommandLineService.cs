using System;
using System.Windows;
using System.Windows.Controls;
using Solvania.Renvevel.Windows.Data;
using Solvania.Renvevel.Windows.Layout;

namespace Solvania.Renvevel.ViewModel.CommandLine
{
    /// <summary>The command line's data, as its input box sees it.</summary>
    internal interface ICommandLine
    {
    }

    /// <summary>A range of the input text; it may run backwards (End is where the selection began).</summary>
    internal struct SelectionRange
    {
        public SelectionRange(int start, int end)
        {
            Start = start;
            End = end;
        }

        public int Start { get; }

        public int End { get; }
    }

    /// <summary>The command line's settings.</summary>
    internal class CmdLineSettingsHelp
    {
        public static CmdLineSettingsHelp Instance { get; } = new CmdLineSettingsHelp();

        /// <summary>Whether suggestions are shown while typing.</summary>
        public bool DisplaySuggestHint { get; set; } = true;

        /// <summary>Whether system variables are listed apart from commands in the suggestions.</summary>
        public bool SeparateSysvar { get; set; } = true;
    }

    /// <summary>Conversions from the display's pixels to device-independent units.</summary>
    internal static class ThisExpand
    {
        public static Point Pixel2DIP(Point point) => point.FromPixelToDIP();

        public static Size Pixel2DIP(Size size) => size.FromPixelToDIP();

        public static Rect Pixel2DIP(Rect rect) => rect.IsEmpty ? rect : new Rect(rect.TopLeft.FromPixelToDIP(), rect.Size.FromPixelToDIP());
    }

    /// <summary>
    /// The command line's view model: the host's input buffer, the selection in the input text, and
    /// the suggestions for it.
    /// </summary>
    internal class CmdLineBarVM : ICommandLine
    {
        internal readonly InputBuffer _inputBuffer;
        private readonly CmdLineHintFinder _hintFinder = new CmdLineHintFinder();

        public CmdLineBarVM(InputBuffer inputBuffer)
        {
            _inputBuffer = inputBuffer;
        }

        public SelectionRange SelectionRange { get; private set; }

        /// <summary>While set, text changes of the Korean input method do not reach the buffer.</summary>
        public bool DisableKoreanImeUpdate { get; set; }

        /// <summary>Set when the input changed, so the suggestions are to be found again.</summary>
        public bool NeedRefreshHints { get; set; }

        public HintFinderResult Hints { get; private set; }

        /// <summary>Selects from end (where the selection began) to start (the caret), and tells the buffer.</summary>
        public void Select(int end, int start)
        {
            SelectionRange = new SelectionRange(start, end);
            _inputBuffer.OnSetSelectedTextQueue(Math.Min(start, end), Math.Max(start, end));
        }

        /// <summary>
        /// Finds the suggestions for the buffer's text again when they are stale; with clear, drops
        /// them instead.
        /// </summary>
        public void RestartSuggestHintMonitor(bool clear)
        {
            if (clear)
                Hints = null;
            else if (NeedRefreshHints)
                Hints = _hintFinder.Filter(new HintFinderContext(_inputBuffer.Text));
            NeedRefreshHints = false;
        }
    }

    /// <summary>
    /// The window that holds a floating or docked panel. Panel_OnSize raises SizeChanging first, so
    /// a dock controller can move the panel with its new size.
    /// </summary>
    internal class FloatingPanel : System.Windows.Window
    {
        public event EventHandler<SizeChangingEventArgs> SizeChanging;

        public Size GetPanelSize() => new Size(double.IsNaN(Width) ? ActualWidth : Width, double.IsNaN(Height) ? ActualHeight : Height);

        /// <summary>Resizes the panel; a negative width or height keeps that side.</summary>
        public void Panel_OnSize(double width, double height)
        {
            Size size = GetPanelSize();
            if (width >= 0)
                size.Width = width;
            if (height >= 0)
                size.Height = height;
            Vector scale = Util.DeviceIndependentScale;
            var e = new SizeChangingEventArgs(new Point(Left * scale.X, Top * scale.Y), new Size(size.Width * scale.X, size.Height * scale.Y));
            SizeChanging?.Invoke(this, e);
            size = e.NewSize ?? size;
            Width = size.Width;
            Height = size.Height;
            if (e.NewLocation.HasValue)
            {
                Left = e.NewLocation.Value.X;
                Top = e.NewLocation.Value.Y;
            }
        }
    }

    /// <summary>The command line bar, shown in a floating panel.</summary>
    internal class CmdLineBarControl : UserControl
    {
        public CmdLineBarControl(CmdLineBarVM viewModel)
        {
            DataContext = viewModel;
        }

        public Size GetPanelSize() => Parent is FloatingPanel panel ? panel.GetPanelSize() : RenderSize;

        public void Panel_OnSize(double width, double height)
        {
            (Parent as FloatingPanel)?.Panel_OnSize(width, height);
        }
    }

    internal static class CommandLineService
    {
        public static CmdLineBarControl CmdLineBarControl { get; set; }
    }

    /// <summary>
    /// Keeps where each panel is docked (inherited by the panel's content) and moves the command
    /// line from one dock controller to another.
    /// </summary>
    internal static class PanelDockManager
    {
        public static readonly DependencyProperty DockStateProperty = DependencyProperty.RegisterAttached(
            "DockState", typeof(DockState), typeof(PanelDockManager),
            new FrameworkPropertyMetadata(DockState.None, FrameworkPropertyMetadataOptions.Inherits));

        private static IDockController _controller;

        public static DockState GetDockState(DependencyObject element) => (DockState)element.GetValue(DockStateProperty);

        public static void SetDockState(DependencyObject element, DockState state) => element.SetValue(DockStateProperty, state);

        /// <summary>
        /// Takes the command line's panel from the controller that holds it and docks it with the
        /// given one; false when the panel is not docked there.
        /// </summary>
        public static bool ChangeCommandLinePos(CmdLineBarControl commandLine, IDockController controller, DockContext context)
        {
            var panel = commandLine.Parent as FloatingPanel;
            if (panel == null)
                return false;
            _controller?.UndockPanel(panel);
            _controller = null;
            if (!controller.DockPanel(panel, context))
                return false;
            _controller = controller;
            return true;
        }
    }
}
