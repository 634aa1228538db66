using System;
using System.Collections.Generic;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows;
using Solvania.Renvevel.Colors;
using DataBindings = Solvania.Renvevel.Windows.Data.DataBindings;

namespace Solvania.Renvevel.ApplicationServices
{
  /// <summary>
  /// Provides access to some low level application settings and state.
  /// </summary>
  public abstract partial class Application : Core.Application
  {
    /// <summary>
    /// The collection is created once when the class is initialized and is shared by every caller.
    /// DocumentWindowCollection returns this same instance on every read.
    /// </summary>
    private static DocumentWindowCollection m_docWinMan = new DocumentWindowCollection();

    private static EventHandler m_pBeginCustomizationModeEvent;
    private static EventHandler m_pEndCustomizationModeEvent;
    private static TabbedDialogEventHandler m_DisplayingCustomizeDialogEvent;
    private static TabbedDialogEventHandler m_pDisplayingOptionDialogEvent;

    private static TabbedDialogEventHandler m_pDisplayingDraftingSettingsDialogEvent;

    private static TabbedDialogEventHandler m_pDisplayingCustomizeDialogEvent;

    /// <summary>
    /// This is declared for a native application reactor, but nothing shown here assigns it or
    /// reads it.
    /// </summary>
    private static unsafe CApplicationReactorImplEx* m_appReactor;

    private static bool m_winformsLoaded;
    private static bool m_wpfLoaded;
    private static bool m_bCustomizationMode;

    /// <summary>
    /// The constructor is private, so this abstract class cannot be instantiated or subclassed from
    /// outside. Its whole surface is static.
    /// </summary>
    private Application()
    {
    }

    /// <summary>
    /// This routes a customization-mode change to exactly one event. True raises
    /// BeginCustomizationMode and false raises EndCustomizationMode. The sender is always null, so
    /// handlers must not rely on it.
    /// </summary>
    private static void FireCustomizationModeChangeEvent(bool enterCustomizationMode)
    {
      if (enterCustomizationMode)
      {
        raise_BeginCustomizationMode(null, new EventArgs());
      }
      else
      {
        raise_EndCustomizationMode(null, new EventArgs());
      }
    }

    internal static void CleanUp()
    {
    }

    internal static unsafe void Initialize()
    {
    }

    /// <summary>
    /// This body is empty. Tabs only reach subscribers through the three dialog-specific methods
    /// below.
    /// </summary>
    internal static unsafe void addTabs(CGdUiTabExtensionManager* pTabMgr)
    {
    }

    /// <summary>
    /// The native tab manager pointer is wrapped in the event args and handed to subscribers.
    /// Subscribers must use it only while this call is in progress.
    /// </summary>
    internal static unsafe void addDrawingSettingsDlgTab(CGdUiTabExtensionManager* pTabMgr)
    {
      raise_DisplayingDraftingSettingsDialog(null, new TabbedDialogEventArgs(pTabMgr));
    }

    internal static unsafe void addCustomizeDlgTab(CGdUiTabExtensionManager* pTabMgr)
    {
      raise_DisplayingCustomizeDialog(null, new TabbedDialogEventArgs(pTabMgr));
    }

    internal static unsafe void addOptionsDlgTab(CGdUiTabExtensionManager* pTabMgr)
    {
      raise_DisplayingOptionDialog(null, new TabbedDialogEventArgs(pTabMgr));
    }

    /// <summary>
    /// This is the entry point for customization-mode notifications arriving from the host. It does
    /// not update m_bCustomizationMode.
    /// </summary>
    internal static void OnCustomizationModeChange(bool enterCustomizationMode)
    {
      FireCustomizationModeChangeEvent(enterCustomizationMode);
    }

    ///<summary>
    /// This event is fired when a tab is added to the customization dialog
    ///</summary>
    public static event TabbedDialogEventHandler DisplayingCustomizeDialog
    {
      // Each add takes one reference on the native reactor, including a repeated add of the same
      // handler. A reference keeps the native notification active while any handler is attached.
      add
      {
        m_pDisplayingCustomizeDialogEvent
         = (TabbedDialogEventHandler)Delegate.Combine(m_pDisplayingCustomizeDialogEvent, value);
        reactorAddRef(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorDisplayingCustomizeDialog);
      }

      remove
      {
        m_pDisplayingCustomizeDialogEvent
         = (TabbedDialogEventHandler)Delegate.Remove(m_pDisplayingCustomizeDialogEvent, value);
        // The reactor is released only once the last handler is gone. Several adds therefore share
        // a single release, so reference counts balance only if reactorRelease tolerates this.
        if (null == m_pDisplayingCustomizeDialogEvent)
        {
          reactorRelease(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorDisplayingCustomizeDialog);
        }
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected static void raise_DisplayingCustomizeDialog(object sender,
      TabbedDialogEventArgs e)
    {
      // A handler that throws stops later handlers from running, and the exception reaches the
      // native caller.
      if (m_pDisplayingCustomizeDialogEvent != null)
      {
        m_pDisplayingCustomizeDialogEvent(sender, e);
      }
    }

    ///<summary>
    /// The event is fired when a tab is added to the drafting settings dialog box.
    ///</summary>
    public static event TabbedDialogEventHandler DisplayingDraftingSettingsDialog
    {
      add
      {
        m_pDisplayingDraftingSettingsDialogEvent
         = (TabbedDialogEventHandler)Delegate.Combine(m_pDisplayingDraftingSettingsDialogEvent, value);
        // The reactor id is spelled "Drafsettings" and must match the name declared in
        // CMgdDbReactors.
        reactorAddRef(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorDisplayingDrafSettingsDialog);
      }

      remove
      {
        m_pDisplayingDraftingSettingsDialogEvent
         = (TabbedDialogEventHandler)Delegate.Remove(m_pDisplayingDraftingSettingsDialogEvent, value);
        if (null == m_pDisplayingDraftingSettingsDialogEvent)
        {
          reactorRelease(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorDisplayingDrafSettingsDialog);
        }
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected static void raise_DisplayingDraftingSettingsDialog(object sender,
      TabbedDialogEventArgs e)
    {
      if (m_pDisplayingDraftingSettingsDialogEvent != null)
      {
        m_pDisplayingDraftingSettingsDialogEvent(sender, e);
      }
    }

    ///<summary>
    /// This event is fired when a tab is added to the options dialog.
    ///</summary>
    public static event TabbedDialogEventHandler DisplayingOptionDialog
    {
      add
      {
        // These accessors follow the same add-reference and release-on-empty rule as
        // DisplayingCustomizeDialog. Delegate.Combine and Delegate.Remove are not synchronized, so
        // concurrent subscription from several threads can lose a handler.
        m_pDisplayingOptionDialogEvent = (TabbedDialogEventHandler)Delegate.Combine(m_pDisplayingOptionDialogEvent, value);
        reactorAddRef(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorDisplayingOptionsDialog);
      }

      remove
      {
        m_pDisplayingOptionDialogEvent = (TabbedDialogEventHandler)Delegate.Remove(m_pDisplayingOptionDialogEvent, value);
        if (null == m_pDisplayingOptionDialogEvent)
        {
          reactorRelease(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorDisplayingOptionsDialog);
        }
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected static void raise_DisplayingOptionDialog(object sender,
      TabbedDialogEventArgs e)
    {
      if (m_pDisplayingOptionDialogEvent != null)
      {
        m_pDisplayingOptionDialogEvent(sender, e);
      }
    }

    /// <summary>
    /// Invokes the context-sensitive help for the window handle
    /// given by window with the context-sensitive help id contextID. If an
    /// unknown context id is sent, the general Help is invoked as if ID 0 were sent.
    /// </summary>
    ///<param name="window">
    /// Window handle to use for context-sensitive Help invocation.
    ///</param>
    ///<param name="contextId">
    /// Context-sensitive help ID to use in invoking context-sensitive Help.
    ///</param>
    public static void InvokeContextHelp(System.IntPtr window, int contextId)
    {
    }

    /// <summary>
    /// Invokes the context-sensitive help for the window handle
    /// given by window, with the context-sensitive help id contextID, using
    /// the help file id given by helpPrefix. If an
    /// unknown context id is sent, the general help is invoked as if ID 0 were sent.
    /// </summary>
    ///<param name="window">
    /// Window handle to use for context-sensitive help invocation.
    ///</param>
    ///<param name="contextId">
    /// context-sensitive help ID to use in invoking context-sensitive help.
    ///</param>
    ///<param name="helpPrefix">
    /// Help prefix to use in invoking context-sensitive help.
    ///</param>
    public static void InvokeContextHelp(System.IntPtr window, int contextId, string helpPrefix)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Invokes the context-sensitive help from link help event properties.
    /// The link help event contains the context sensitive ID and an optional 
    /// help prefix . If contextID is not specified, the general help is invoked as if ID 0 were sent.
    /// </summary>
    ///<param name="window">
    /// Window handle to use for context-sensitive help invocation.
    ///</param>
    ///<param name="contextId">
    /// Context-sensitive help ID to use in invoking context-sensitive help.
    ///</param>
    ///<param name="helpPrefix">
    /// Help prefix to use in invoking context-sensitive help.
    ///</param>
    ///<param name="hlpevent">
    /// Conatins the ContextId and parent window handle. The event must be a link help event.
    ///</param>
    public static void InvokeContextHelp(System.IntPtr window, int contextId, string helpPrefix, System.Windows.Forms.HelpEventArgs hlpevent)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Displays the provided Windows form as a modal dialog,
    /// it can take a final action to control if persist the size and position of
    /// the dailog.
    /// </summary>
    /// <param name="owner"> A Windows Form or System.Windows.Window derived instance that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <param name="persistSizeAndPosition">If persist the size and position of the dialog</param>
    /// <returns>The result of the modal dialog. It has to be a DialogResult instance. </returns>
    public static System.Windows.Forms.DialogResult ShowModalDialog(System.Windows.Forms.IWin32Window owner,
    System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
    {
      // Persisting only switches the border to FixedDialog, which also stops the user from
      // resizing the form. Nothing here stores the size or position.
      if (persistSizeAndPosition)
      {
        formToShow.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      }
      // ShowDialog blocks until the form closes. It throws if the form is already visible or if
      // the owner is the form itself.
      return formToShow.ShowDialog(owner);
    }

    /// <summary>
    /// Displays the provided Windows form as a modal dialog
    /// </summary>
    /// <param name="owner"> A Windows Form or System.Windows.Window derived instance that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <returns>The result of the modal dialog. It has to be a DialogResult instance. </returns>
    public static System.Windows.Forms.DialogResult ShowModalDialog(System.Windows.Forms.IWin32Window owner,
    System.Windows.Forms.Form formToShow)
    {
      return formToShow.ShowDialog(owner);
    }

    /// <summary>
    /// Displays the provided Windows form as a modal dialog
    /// </summary>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <returns>The result of the modal dialog. It has to be a DialogResult instance. </returns>
    public static System.Windows.Forms.DialogResult ShowModalDialog(
      System.Windows.Forms.Form formToShow)
    {
      return formToShow.ShowDialog();
    }

    /// <summary>
    /// Displays the provided Windows form as a modal dialog,
    /// it can take a final action to control if persist the size and position of
    /// the dailog.
    /// </summary>
    /// <param name="owner"> A window handle that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <param name="persistSizeAndPosition">If persist the size and position of the dialog</param>
    /// <returns>The result of the modal dialog. It has to be a DialogResult instance. </returns>
    /// <remarks>
    /// Note: If 32 bit Acad is running in 64 bit Windows environment then
    /// the parent (owner) needs to be set long after the form was crrated. This is
    /// because Acad uses internal data structure for parent window and the .NET framework
    /// also uses its own internal data structire for parent window. The problem
    /// was that when Acad window recieved an event then Acad sent that event to its owned
    /// windows i.e. .NET form. This action caused Acad data corrption and Acad crash.
    /// </remarks>
    public static unsafe System.Windows.Forms.DialogResult ShowModalDialog(System.IntPtr owner,
          System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
    {
      // The owner is set through the native window handle rather than through ShowDialog(owner),
      // for the reason given in the remarks. Reading formToShow.Handle creates the window handle
      // if it does not exist yet.
      HWND__* child, parent;
      child = (HWND__*)(formToShow.Handle.ToPointer());
      if (child != null)
      {
        parent = ((HWND__*)(owner.ToPointer()));
        // The owner is skipped when the handle is not a live window or when it is the form's own
        // handle, because making a window its own owner would be invalid.
        if ((0 != HWNDWrapper.IsWindow(parent)) && ((long)child != (long)parent))
        {
          // The value -8 is GWLP_HWNDPARENT, so this sets the owner window rather than the child
          // parent. The call to ShowDialog that follows deliberately omits the owner so this
          // setting is not replaced.
          HWNDWrapper.SetWindowLongPtrW(child, -8, parent);
        }
      }

      return formToShow.ShowDialog();
    }

    /// <summary>
    /// Displays the provided Windows form as a modal dialog
    /// </summary>
    /// <param name="owner"> A window handle that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <returns>The result of the modal dialog. It has to be a DialogResult instance. </returns>
    public static System.Windows.Forms.DialogResult ShowModalDialog(System.IntPtr owner,
      System.Windows.Forms.Form formToShow)
    {
      // The handle is wrapped so that the IWin32Window overload and its owner-setting logic can be
      // reused.
      return ShowModalDialog((System.Windows.Forms.IWin32Window)Solvania.Renvevel.Windows.Window.FromHandle(owner), formToShow);
    }

    /// <summary>
    /// Displays the provided Windows form as a modless dialog
    /// </summary>
    /// <param name="owner"> A Windows Form or System.Windows.Window derived instance that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <param name="persistSizeAndPosition">If persist the size and position of the dialog</param>
    public static void ShowModelessDialog(System.Windows.Forms.IWin32Window owner,
     System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
    {
      if (persistSizeAndPosition)
      {
        formToShow.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      }

      // ShowModelessDialog(IWin32Window, Form), in Application.Modeless.cs, shows the form with this
      // owner.
      ShowModelessDialog(owner, formToShow);
    }

    /// <summary>
    /// Displays the provided Windows form as a modless dialog
    /// </summary>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    public static void ShowModelessDialog(System.Windows.Forms.Form formToShow)
    {
      // A null owner means the form is shown without an explicit owner.
      ShowModelessDialog(null, formToShow);
    }

    /// <summary>
    /// Displays the provided Windows form as a modless dialog
    /// </summary>
    /// <param name="owner">A window handle that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow"> The instance of the class descended from a Windows Form to display </param>
    /// <param name="persistSizeAndPosition">If persist size and position of the dialog on relaunch</param>
    public static void ShowModelessDialog(System.IntPtr owner,
     System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
    {
      ShowModelessDialog((System.Windows.Forms.IWin32Window)Solvania.Renvevel.Windows.Window.FromHandle(owner),
      formToShow, persistSizeAndPosition);
    }

    /// <summary>
    /// Displays the provided Windows form as a modless dialog
    /// </summary>
    /// <param name="owner"> A window handle that acts like the
    /// parent for the window being shown </param>
    /// <param name="formToShow">The instance of the class descended from a Windows Form to display </param>
    public static void ShowModelessDialog(System.IntPtr owner,
     System.Windows.Forms.Form formToShow)
    {
      ShowModelessDialog((System.Windows.Forms.IWin32Window)Solvania.Renvevel.Windows.Window.FromHandle(owner), formToShow);
    }

    /// <summary>
    /// Converts a System.Drawing.Size instance to System.Windows.Size instance
    /// </summary>
    /// <param name="point">The sta ndard point</param>
    /// <returns>The WPF point</returns>
    public static System.Windows.Size ToSystemWindowsSize(System.Drawing.Size point)
    {
      System.Windows.Size size;
      double tempX, tempY;
      // The scale is taken from IntPtr.Zero, meaning the desktop window, so per-monitor DPI is not
      // considered. At 144 DPI the scale is 1.5, and a 300 by 150 pixel size becomes 200 by 100
      // units.
      var currentScale = Solvania.Renvevel.Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);

      tempX = point.Width;
      tempY = point.Height;

      var size2 = new System.Windows.Size(tempX / currentScale.X, tempY / currentScale.Y);
      var convertedPoint = size2;
      size = new System.Windows.Size(convertedPoint.Width, convertedPoint.Height);
      return size;
    }

    /// <summary>
    /// Converts a System.Windows.Size instance to System.Drawing.Size instance
    /// </summary>
    /// <param name="point">The WPF point</param>
    /// <returns>The standard point</returns>
    public static System.Drawing.Size ToSystemDrawingSize(System.Windows.Size point)
    {
      var currentScale = Solvania.Renvevel.Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);

      var size2 = new System.Windows.Size(point.Width, point.Height);
      var convertedPoint = size2;
      // Each component is truncated to an integer before scaling and again after. At a scale of
      // 1.5, a width of 10.7 becomes 10 and then 15, not 16. Converting pixels to units and back
      // can therefore drift by a pixel.
      var x = (int)((currentScale.X) * (int)(convertedPoint.Width));
      var y = (int)((currentScale.Y) * (int)(convertedPoint.Height));
      return new System.Drawing.Size(x, y);
    }

    /// <summary>
    /// Converts a System.Drawing.Point instance to System.Windows.Point instance
    /// </summary>
    /// <param name="point">The sta ndard point</param>
    /// <returns>The WPF point</returns>
    public static System.Windows.Point ToSystemWindowsPoint(System.Drawing.Point point)
    {
      System.Windows.Point result;
      double tempX, tempY;
      var currentScale = Solvania.Renvevel.Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);

      tempX = point.X;
      tempY = point.Y;

      // Pixels are divided by the scale. At a scale of 1.25, the point (100, 50) becomes (80, 40).
      result = new System.Windows.Point(tempX / currentScale.X, tempY / currentScale.Y);
      return result;
    }

    /// <summary>
    /// Converts a System.Windows.Point instance to System.Drawing.Point instance
    /// </summary>
    /// <param name="point">The WPF point</param>
    /// <returns>The standard point</returns>
    public static System.Drawing.Point ToSystemDrawingPoint(System.Windows.Point point)
    {
      var currentScale = Solvania.Renvevel.Windows.Window.GetDeviceIndependentScale(IntPtr.Zero);
      // The input is truncated before it is multiplied. At a scale of 1.25, (80.9, 40.9) gives
      // (80, 40) and then (100, 50).
      var x = (int)((currentScale.X) * (int)point.X);
      var y = (int)((currentScale.Y) * (int)point.Y);
      return new System.Drawing.Point(x, y);
    }

    ///<summary>
    /// This event is fired when exiting customization mode.
    ///</summary>
    public static event EventHandler EndCustomizationMode
    {
      add
      {
        m_pEndCustomizationModeEvent = (EventHandler)Delegate.Combine(m_pEndCustomizationModeEvent, value);
        reactorAddRef(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorEndCustomizationMode);
      }

      remove
      {
        m_pEndCustomizationModeEvent = (EventHandler)Delegate.Remove(m_pEndCustomizationModeEvent, value);
        if (null == m_pEndCustomizationModeEvent)
        {
          reactorRelease(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorEndCustomizationMode);
        }
      }
    }

    /// <summary>
    /// Unlike the dialog raisers, this method is public, so any caller can fire the event without
    /// the application actually changing mode.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static void raise_EndCustomizationMode(object sender, EventArgs value)
    {
      if (m_pEndCustomizationModeEvent != null)
      {
        m_pEndCustomizationModeEvent(sender, value);
      }
    }

    ///<summary>
    /// This event is fired when entering customization mode.
    ///</summary>
    public static event EventHandler BeginCustomizationMode
    {
      add
      {
        m_pBeginCustomizationModeEvent = (EventHandler)Delegate.Combine(m_pBeginCustomizationModeEvent, value);
        reactorAddRef(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorBeginCustomizationMode);
      }

      remove
      {
        m_pBeginCustomizationModeEvent = (EventHandler)Delegate.Remove(m_pBeginCustomizationModeEvent, value);
        if (null == m_pBeginCustomizationModeEvent)
        {
          reactorRelease(CdArxMgdSupport.CMgdDbReactors.etApplicationReactorBeginCustomizationMode);
        }
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static void raise_BeginCustomizationMode(object sender, EventArgs value)
    {
      if (m_pBeginCustomizationModeEvent != null)
      {
        m_pBeginCustomizationModeEvent(sender, value);
      }
    }

    public static DataBindings UIBindings
    {
      get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    public static Windows.InfoCenter InfoCenter
    {
      get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    internal static bool WpfLoaded { get { return m_wpfLoaded; } }
    internal static bool WinformsLoaded { get { return m_winformsLoaded; } }

    /// <summary>
    /// Returns if the application is in customization mode or not.
    /// This property is read-write.
    /// </summary>
    public static bool IsInCustomizationMode
    {
      get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
      set { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Controls if the text screen is visible or hidden.
    /// </summary>
    public static bool DisplayTextScreen
    {
      set
      {
        if (value)
        {
          // Text screen versus graphics screen is chosen by value. Interop.CheckAds turns a
          // failure status from the native call into an exception.
          Interop.CheckAds(Module1.gcedTextScr());
        }
        else
        {
          Interop.CheckAds(Module1.gcedGraphScr());
        }
      }
    }

    /// <summary>
    /// Provides access to all document windows.
    /// </summary>
    public static DocumentWindowCollection DocumentWindowCollection
    {
      get { return m_docWinMan; }
    }

    /// <summary>
    /// Places Renvevel in modal state.
    /// </summary>
    /// <param name="htmlPage">An Uri indicating the path to the HTML css file.</param>
    public static bool ShowModalWindow(Uri htmlPage)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Places Renvevel in modal state.
    /// </summary>
    /// <param name="owner">A Windows handle.</param>
    /// <param name="htmlPage">An Uri indicating the path to the HTML css file.</param>
    /// <param name="persistSizeAndPosition">If specified, the last position and size
    /// of this web browser window can be persisted.
    /// </param>
    public static bool ShowModalWindow(IntPtr owner, Uri htmlPage, bool persistSizeAndPosition)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Places Renvevel in modal state.
    /// </summary>
    /// <param name="owner">A Windows handle.</param>
    /// <param name="htmlPage">An Uri indicating the path to the HTML css file.</param>
    public static bool ShowModalWindow(IntPtr owner, Uri htmlPage)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Places Renvevel in modless state.
    /// </summary>
    /// <param name="owner">A Windows handle.</param>
    /// <param name="htmlPage">An Uri indicating the path to the HTML css file.</param>
    public static void ShowModelessWindow(IntPtr owner, Uri htmlPage)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Places Renvevel in modless state.
    /// </summary>
    /// <param name="owner">A Windows handle.</param>
    /// <param name="htmlPage">An Uri indicating the path to the HTML css file.</param>
    /// <param name="persistSizeAndPosition">If specified, the last position and size
    /// of this web browser window can be persisted.
    /// </param>
    public static void ShowModelessWindow(IntPtr owner, Uri htmlPage, bool persistSizeAndPosition)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Places Renvevel in modless state.
    /// </summary>
    /// <param name="htmlPage">An Uri indicating the path to the HTML css file.</param>
    public static void ShowModelessWindow(Uri htmlPage)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Loads and maps a menu file to the Renvevel menu system as the main menu.
    /// </summary>
    /// <param name="filename">The filename of the menu file to load.
    /// This parameter should include the path and filename,
    /// such as $(getvar, mysupportpath)\acad2006.cuix</param>
    /// <returns>True if the operation succeeded; otherwise false.</returns>
    /// <remarks>
    /// If the named file cannot be loaded,
    /// the current menu remains the same and the method returns false.
    /// If the file mapping fails, the method returns false.
    /// </remarks>
    public static bool LoadMainMenu(string filename)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    public static void ReloadAllMenus()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Switches to the specified workspace and makes it current.
    /// </summary>
    /// <param name="workspacename">Name of the workspace to be made current.</param>
    /// <returns>True if successful; otherwise false.</returns>
    public static bool SetCurrentWorkspace(string workspacename)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Returns if Autodesk Connect functionality is available.
    /// Returns True if the following criteria is met:
    /// 
    ///   1. Services feature enabled for the country.
    ///   2. Service has published the announcement.
    ///   3. Country service is set to true.
    /// 
    /// </summary>
    /// <returns>Value stating Autodesk Connect availability.</returns>
    public static bool IsConnectEnabled()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Executes a Search String query.
    /// </summary>
    /// <param name="searchString">String query.
    /// Encode the string if the it contains special characters such as
    /// '\n', '\f', '/', '\\', and so forth.
    /// Multiple search subjects can be separated by a forward slash
    /// specified as part of the search query.
    /// If the parameter is NullOrEmpty, this function has no action.</param>
    public static void PostSearchQuery(string searchString)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }
  }
}
